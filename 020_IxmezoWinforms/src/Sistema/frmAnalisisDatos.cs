/*
 * Checks the data of one accounting period from a Windows form. For each emission point, the
 * diagnostics button matches each stock document against the inventory (kardex) record it
 * produced, compares their dates, line counts and line amounts, and then runs the period
 * validation. Messages go to txtLog through AgregarError and AgregarAdvertencia, and the errors
 * and warnings check boxes decide which of them are written. The summary button sets each document
 * kind's module total beside its kardex difference, and shows cost-of-sales grids for the chosen
 * date. The year combo fills the period combo, and PeriodoDesde reads both combos, so every action
 * that uses PeriodoDesde needs a year and a period selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Sistema;

using DetalleInventario = Ixmezo.Entidades.DetalleInventario;
using DetalleOtrosIngresos = Ixmezo.Clases.DetalleOtrosIngresos;
using DetalleOtrosEgresos = Ixmezo.Clases.DetalleOtrosEgresos;
using DetalleCompra = Ixmezo.Clases.DetalleCompra;
using DetalleNotaCreditoCompra = Ixmezo.Clases.DetalleNotaCreditoCompra;
using DetalleVenta = Ixmezo.Clases.DetalleVenta;
using DetalleNotaCreditoVenta = Ixmezo.Clases.DetalleNotaCreditoVenta;
using DateTime = System.DateTime;
using OtrosIngresos = Ixmezo.Negocio.Inventario.OtrosIngresos;
using OtrosEgresos = Ixmezo.Negocio.Inventario.OtrosEgresos;
using Inventario = Ixmezo.Entidades.Inventario;

namespace Ixmezo.Winforms.Sistema
{
    public partial class frmAnalisisDatos : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Runs the same three checks for every document kind in the range: the inventory date
        /// against the document date, the number of lines, and the line amounts. It never writes to
        /// the log directly; every finding goes through AgregarError or AgregarAdvertencia. An
        /// exception from any query is not caught here, so it stops the whole pass and reaches the
        /// caller's handler.
        /// </summary>
        private void DiferenciasDocumentosIventario(DateTime fechaDesde, DateTime fechaHasta)
        {

            // Points come from the establishment held in Variables, ordered by code, so the log
            // lists findings point by point in that order. For each point, every section below
            // queries its own documents for the same date range.
            List<PuntoEmision> puntos = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
            foreach (PuntoEmision var in puntos)
            {
              

                //*******************************************************************************
                // Busco comprobantes de Otros Ingresos (si tienen inventarios)
                //*******************************************************************************
                List<ComprobantesOtrosIngresos> otrosIngresos = OtrosIngresos.Get().ConsultarComprobantesPorFecha(var.BodegaId, fechaDesde, fechaHasta, false);
                // Other income vouchers are looked up by the point's warehouse (BodegaId), not by
                // the point itself, unlike the purchase and sales sections further down.
                foreach (ComprobantesOtrosIngresos comprobante in otrosIngresos)
                {
                    // A voucher can return several inventory headers, but only the first one,
                    // index 0, is compared. An empty list sends the voucher to the else branch at
                    // the end, which reports that the inventory is missing.
                    List<Ixmezo.Entidades.Inventario> inventarioCabecera = InventariosPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(comprobante.OtrosIngresosId);
                    if (inventarioCabecera.Count > 0)
                    {
                        // The inventory lines belong to the first header only, and the document's
                        // lines come from the voucher itself. The two lists are compared by count
                        // and then by position.
                        List<DetalleInventario> inventarioDetalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioCabecera[0].InventarioId);
                        List<DetalleOtrosIngresos> otrosIngresosDetalle = Ixmezo.Negocio.Inventario.DetalleOtrosIngresos.Get().Consultar(comprobante.OtrosIngresosId);

                        // The date check runs only when the dates differ. Flag "N" and flag "S"
                        // give the same message and the same severity, and the check is
                        // case-insensitive through ToUpper. A flag with any other value skips the
                        // date check entirely.
                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("N"))
                        {
                            String datos = "Otros Ingresos/Inventario [" + comprobante.NombreEstadoDocumento
                                                    + "][" + comprobante.FechaEmision.ToShortDateString()
                                                    + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                    + "][Fecha/Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                    + "][" + inventarioCabecera[0].FechaEmisionModificada
                                                    + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);
                            // Severity depends on the direction of the gap. Example: a document
                            // dated the 10th with an inventory dated the 8th is an error ending in
                            // "[<]". If the inventory is dated the 12th, the same text is a
                            // warning ending in "[>]".
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }
                        // This is the same rule as the block above, with flag "S". Since both
                        // values lead to the same outcome, a differing date is reported whichever
                        // of the two flags is set.
                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("S"))
                        {
                            String datos = "Otros Ingresos/Inventario [" + comprobante.NombreEstadoDocumento
                                                    + "][" + comprobante.FechaEmision.ToShortDateString()
                                                    + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                    + "][Fecha/Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                    + "][" + inventarioCabecera[0].FechaEmisionModificada
                                                    + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }

                        // When the line counts differ, only this count error is written and the
                        // amounts are not compared at all. Example: 4 document lines against 3
                        // inventory lines gives one message with "[Documento: 4][Inventario: 3]".
                        if (otrosIngresosDetalle.Count != inventarioDetalle.Count)
                        {
                            String datos = "Otros Ingresos/Inventario [" + comprobante.NombreEstadoDocumento
                                                + "][" + comprobante.FechaEmision.ToShortDateString()
                                                + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                + "][Documento: " + otrosIngresosDetalle.Count + "][Inventario: " + inventarioDetalle.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                        else
                        {
                            int i = 0;
                            foreach (DetalleOtrosIngresos otrosIngresosRecord in otrosIngresosDetalle)
                            {
                                int j = 0;
                                foreach (DetalleInventario inventarioRecord in inventarioDetalle)
                                {
                                    // If the products at the same position differ, nothing is
                                    // reported for that pair. The amounts are compared only when
                                    // ProductoId matches. Either a difference in CostoUnitario or
                                    // a difference in Total triggers the error.
                                    if (i == j)
                                        if (otrosIngresosRecord.ProductoId == inventarioRecord.ProductoId)
                                            if (otrosIngresosRecord.CostoUnitario != inventarioRecord.CostoUnitario || otrosIngresosRecord.Total != inventarioRecord.Total)
                                            {
                                                // The message shows only the totals and their
                                                // difference. A pair that differs only in unit cost
                                                // is still an error, but it is shown with Diferencia
                                                // 0. Example: a unit cost of 2.50 against 2.40 with
                                                // both totals at 10.
                                                String datos = "Otros Ingresos/Inventario [" + comprobante.NombreEstadoDocumento
                                                                    + "][" + comprobante.FechaEmision.ToShortDateString()
                                                                    + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                                    + "][Documento: " + otrosIngresosRecord.Total.ToString() + "][Inventario: " + inventarioRecord.Total.ToString() + "][Diferencia: " + (otrosIngresosRecord.Total - inventarioRecord.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";

                                                AgregarError(datos);
                                            }
                                    j++;

                                }
                                i++;
                            }
                        }


                    }
                    else
                    {
                        // The message is reached only when no inventory header is linked to the
                        // voucher. It is always an error, whatever the voucher's state shown in
                        // NombreEstadoDocumento.
                        String datos = "Otros Ingresos [" + comprobante.NombreEstadoDocumento
                                                   + "][" + comprobante.FechaEmision.ToShortDateString()
                                                   + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                   + "] NO TIENE DOCUMENTO E INVENTARIO.";
                        AgregarError(datos);
                    }

                }


                //*******************************************************************************
                // Busco comprobantes de Otros Egresos (si tienen inventarios)
                //*******************************************************************************
                List<ComprobantesOtrosEgresos> otrosEgresos = OtrosEgresos.Get().ConsultarComprobantesPorFecha(var.BodegaId, fechaDesde, fechaHasta, false);
                // Other expense vouchers follow the same steps as other income: they are also
                // looked up by the point's warehouse, and findings are reported with the "Otros
                // Egresos" prefix.
                foreach (ComprobantesOtrosEgresos comprobante in otrosEgresos)
                {
                    // Only the first linked header is used, and an empty list leads to the
                    // missing-inventory error at the end of this loop.
                    List<Ixmezo.Entidades.Inventario> inventarioCabecera = InventariosPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(comprobante.OtrosEgresosId);
                    if (inventarioCabecera.Count > 0)
                    {
                        List<DetalleInventario> inventarioDetalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioCabecera[0].InventarioId);
                        List<DetalleOtrosEgresos> otrosEgresosDetalle = Ixmezo.Negocio.Inventario.DetalleOtrosEgresos.Get().Consultar(comprobante.OtrosEgresosId);
                        // The date differs with flag "N". Both flags give identical handling, and
                        // any other flag value skips the date check.
                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("N"))
                        {
                            String datos = "Otros Egresos/Inventario [" + comprobante.NombreEstadoDocumento
                                                   + "][" + comprobante.FechaEmision.ToShortDateString()
                                                   + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                   + "][Fecha/Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                   + "][" + inventarioCabecera[0].FechaEmisionModificada
                                                   + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);

                            // An inventory dated earlier than the voucher is an error, and a later
                            // one is a warning. The df suffix shows the direction as "[<]" or
                            // "[>]".
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }

                        // This is the same check with flag "S". The message text and severity
                        // match the block above.
                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("S"))
                        {
                            String datos = "Otros Egresos/Inventario [" + comprobante.NombreEstadoDocumento
                                                   + "][" + comprobante.FechaEmision.ToShortDateString()
                                                   + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                   + "][Fecha/Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                   + "][" + inventarioCabecera[0].FechaEmisionModificada
                                                   + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);

                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }

                        // A difference in line count is reported alone, so position-by-position
                        // amount checks happen only when both lists have the same length.
                        if (otrosEgresosDetalle.Count != inventarioDetalle.Count)
                        {
                            String datos = "Otros Egresos/Inventario [" + comprobante.NombreEstadoDocumento
                                                + "][" + comprobante.FechaEmision.ToShortDateString()
                                                + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                + "][Documento: " + otrosEgresosDetalle.Count + "][Inventario: " + inventarioDetalle.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                        else
                        {
                            // Pairing is by index, as for other income. The compared amounts are
                            // CostoUnitario and Total from each side.
                            int i = 0;
                            foreach (DetalleOtrosEgresos otrosEgresosRecord in otrosEgresosDetalle)
                            {
                                int j = 0;
                                foreach (DetalleInventario inventarioRecord in inventarioDetalle)
                                {
                                    // A pair is checked only when both the position and the
                                    // product match. If the product differs at the same position,
                                    // nothing is logged.
                                    if (i == j)
                                        if (otrosEgresosRecord.ProductoId == inventarioRecord.ProductoId)
                                            if (otrosEgresosRecord.CostoUnitario != inventarioRecord.CostoUnitario || otrosEgresosRecord.Total != inventarioRecord.Total)
                                            {
                                                String datos = "Otros Egresos/Inventario [" + comprobante.NombreEstadoDocumento
                                                                    + "][" + comprobante.FechaEmision.ToShortDateString()
                                                                    + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                                    + "][Documento: " + otrosEgresosRecord.Total.ToString() + "][Inventario: " + inventarioRecord.Total.ToString() + "][Diferencia: " + (otrosEgresosRecord.Total - inventarioRecord.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";

                                                AgregarError(datos);
                                            }
                                    j++;

                                }
                                i++;
                            }
                        }
                    }
                    else
                    {
                        // The voucher has no linked inventory header, so an error is logged with
                        // the serie-number of the voucher.
                        String datos = "Otros Egresos [" + comprobante.NombreEstadoDocumento
                                                   + "][" + comprobante.FechaEmision.ToShortDateString()
                                                   + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                   + "] NO TIENE DOCUMENTO E INVENTARIO.";
                        AgregarError(datos);
                    }

                }



                //*******************************************************************************
                //      Busco FACTURA COMPRAS (si tienen inventarios)
                //*******************************************************************************
                List<ComprobantesCompra> compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(var.PuntoEmisionId, 1, fechaDesde, fechaHasta, false, "%");
                
                // Purchases of one document code for this point. The liquidation and sales-note
                // sections below reuse the compras variable with other codes, and the "%" argument
                // is passed the same way in all three.
                foreach (ComprobantesCompra compra in compras)
                {
                    
                    // Only purchases whose Destino is "INVENTARIO", in any letter case, are
                    // checked. A purchase with any other destination is skipped silently, even
                    // when no inventory exists for it.
                    if (compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        // Inventory headers are found by purchase id. Only index 0 is compared,
                        // and an empty list leads to the error in the else branch below.
                        List<Ixmezo.Entidades.Inventario> inventarioCabecera = InventariosPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                        if (inventarioCabecera.Count > 0)
                        {
                            List<DetalleInventario> inventarioDetalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioCabecera[0].InventarioId);
                            List<DetalleCompra> compraDetalle = Ixmezo.Negocio.Compras.DetalleCompra.Get().Consultar(compra.CompraId);

                            // For invoices, the date check uses the same flag and severity rules
                            // as the stock vouchers. The label reads "Fecha Inventario" instead of
                            // "Fecha/Inventario".
                            if (inventarioCabecera[0].FechaEmision != compra.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("N"))
                            {
                                String datos = "Factura Compra/Inventario [" + compra.NombreEstadoDocumento
                                                          + "][" + compra.FechaEmision.ToShortDateString()
                                                          + "][" + compra.Serie + "-" + compra.Numero
                                                          + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                          + "][" + inventarioCabecera[0].FechaEmisionModificada
                     + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, inventarioCabecera[0].FechaEmision);

                                // The inventory is dated before the invoice, so this is an error;
                                // a later inventory date becomes a warning. Equal dates never
                                // reach here because of the inequality test above.
                                if (inventarioCabecera[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(datos);
                                }
                                else
                                {
                                    AgregarAdvertencia(datos);
                                }
                            }

                            // The flag "S" variant gives the same message and severity as the "N"
                            // block.
                            if (inventarioCabecera[0].FechaEmision != compra.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("S"))
                            {
                                String datos = "Factura Compra/Inventario [" + compra.NombreEstadoDocumento
                                                          + "][" + compra.FechaEmision.ToShortDateString()
                                                          + "][" + compra.Serie + "-" + compra.Numero
                                                          + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                          + "][" + inventarioCabecera[0].FechaEmisionModificada
                                                          + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, inventarioCabecera[0].FechaEmision);

                                if (inventarioCabecera[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(datos);
                                }
                                else
                                {
                                    AgregarAdvertencia(datos);
                                }
                            }


                            // Detail lines of the invoice are compared with the inventory lines by
                            // count first. A mismatch logs one error and skips the amount
                            // comparison.
                            if (compraDetalle.Count != inventarioDetalle.Count)
                            {
                                String datos = "Factura/Compra [" + compra.NombreEstadoDocumento
                                        + "][" + compra.FechaEmision.ToShortDateString()
                                        + "][" + compra.Serie + "-" + compra.Numero
                                        + "][Documento: " + compraDetalle.Count + "][Inventario: " + inventarioDetalle.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                                AgregarError(datos);
                            }
                            else
                            {
                                // The index pairing matches the other sections. Each document line
                                // is compared only with the inventory line at the same position.
                                int i = 0;
                                foreach (DetalleCompra compraRecord in compraDetalle)
                                {
                                    int j = 0;
                                    foreach (DetalleInventario inventarioRecord in inventarioDetalle)
                                    {
                                        // Invoices compare SubtotalNeto against the inventory
                                        // Total, not a Total field, together with CostoUnitario.
                                        if (i == j)
                                            if (compraRecord.ProductoId == inventarioRecord.ProductoId)
                                                if (compraRecord.CostoUnitario != inventarioRecord.CostoUnitario || compraRecord.SubtotalNeto != inventarioRecord.Total)
                                                {
                                                    // The message shows SubtotalNeto, so Diferencia is
                                                    // the amount actually compared.
                                                    String datos = "Factura/Compra [" + compra.NombreEstadoDocumento
                                                                        + "][" + compra.FechaEmision.ToShortDateString()
                                                                        + "][" + compra.Serie + "-" + compra.Numero
                                                                        + "][Documento: " + compraRecord.SubtotalNeto.ToString() + "][Inventario: " + inventarioRecord.Total.ToString() + "][Diferencia: " + (compraRecord.SubtotalNeto - inventarioRecord.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";

                                                    AgregarError(datos);
                                                }
                                        j++;

                                    }
                                    i++;
                                }
                            }


                        }
                        else
                        {
                            // The purchase goes to inventory but has no linked header, so an error
                            // is logged. Purchases that do not go to inventory never reach this
                            // point.
                            String datos = "Factura/Compra [" + compra.NombreEstadoDocumento
                                                       + "][" + compra.FechaEmision.ToShortDateString()
                                                       + "][" + compra.Serie + "-" + compra.Numero
                                                       + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                    }
                }



                //*******************************************************************************
                //      Busco LIQUIDACION COMPRA (si tienen inventarios)
                //*******************************************************************************
                compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(var.PuntoEmisionId, 9, fechaDesde, fechaHasta, false, "%");

                // This is the liquidation document code. Apart from the code and the message
                // prefix, the steps are the same as for invoices.
                foreach (ComprobantesCompra compra in compras)
                {

                    // Purchases whose Destino is not "INVENTARIO" are skipped, so they are never
                    // reported as missing an inventory.
                    if (compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        // The header lookup by purchase id is the same one the invoices use, and
                        // only the first header is compared.
                        List<Ixmezo.Entidades.Inventario> inventarioCabecera = InventariosPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                        if (inventarioCabecera.Count > 0)
                        {
                            List<DetalleInventario> inventarioDetalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioCabecera[0].InventarioId);
                            List<DetalleCompra> compraDetalle = Ixmezo.Negocio.Compras.DetalleCompra.Get().Consultar(compra.CompraId);

                            // Both date blocks apply the same severity rule: an earlier inventory
                            // date is an error and a later one is a warning.
                            if (inventarioCabecera[0].FechaEmision != compra.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("N"))
                            {
                                String datos = "Liquidación Compra/Inventario [" + compra.NombreEstadoDocumento
                                                          + "][" + compra.FechaEmision.ToShortDateString()
                                                          + "][" + compra.Serie + "-" + compra.Numero
                                                          + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                          + "][" + inventarioCabecera[0].FechaEmisionModificada
                     + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, inventarioCabecera[0].FechaEmision);
                                if (inventarioCabecera[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(datos);
                                }
                                else
                                {
                                    AgregarAdvertencia(datos);
                                }
                            }

                            if (inventarioCabecera[0].FechaEmision != compra.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("S"))
                            {
                                String datos = "Liquidación Compra/Inventario [" + compra.NombreEstadoDocumento
                                                          + "][" + compra.FechaEmision.ToShortDateString()
                                                          + "][" + compra.Serie + "-" + compra.Numero
                                                          + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                          + "][" + inventarioCabecera[0].FechaEmisionModificada
                                                          + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, inventarioCabecera[0].FechaEmision);
                                if (inventarioCabecera[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(datos);
                                }
                                else
                                {
                                    AgregarAdvertencia(datos);
                                }
                            }

                            // A line count mismatch is reported alone, with the prefix
                            // "Liquidación/Compra".
                            if (compraDetalle.Count != inventarioDetalle.Count)
                            {
                                String datos = "Liquidación/Compra [" + compra.NombreEstadoDocumento
                                        + "][" + compra.FechaEmision.ToShortDateString()
                                        + "][" + compra.Serie + "-" + compra.Numero
                                        + "][Documento: " + compraDetalle.Count + "][Inventario: " + inventarioDetalle.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                                AgregarError(datos);
                            }
                            else
                            {
                                int i = 0;
                                foreach (DetalleCompra compraRecord in compraDetalle)
                                {
                                    int j = 0;
                                    foreach (DetalleInventario inventarioRecord in inventarioDetalle)
                                    {
                                        // Lines are paired by position and product, and
                                        // CostoUnitario and SubtotalNeto are compared with the
                                        // inventory line.
                                        if (i == j)
                                            if (compraRecord.ProductoId == inventarioRecord.ProductoId)
                                                if (compraRecord.CostoUnitario != inventarioRecord.CostoUnitario || compraRecord.SubtotalNeto != inventarioRecord.Total)
                                                {
                                                    String datos = "Liquidación/Compra [" + compra.NombreEstadoDocumento
                                                                        + "][" + compra.FechaEmision.ToShortDateString()
                                                                        + "][" + compra.Serie + "-" + compra.Numero
                                                                        + "][Documento: " + compraRecord.SubtotalNeto.ToString() + "][Inventario: " + inventarioRecord.Total.ToString() + "][Diferencia: " + (compraRecord.SubtotalNeto - inventarioRecord.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";

                                                    AgregarError(datos);
                                                }
                                        j++;

                                    }
                                    i++;
                                }
                            }


                        }
                        else
                        {
                            // The liquidation goes to inventory but has no linked header, which is
                            // logged as an error.
                            String datos = "Liquidación/Compra [" + compra.NombreEstadoDocumento
                                                       + "][" + compra.FechaEmision.ToShortDateString()
                                                       + "][" + compra.Serie + "-" + compra.Numero
                                                       + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                    }
                }

                //*******************************************************************************
                //      Busco NOTA DE VENTA COMPRA (si tienen inventarios)
                //*******************************************************************************
                compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(var.PuntoEmisionId, 59, fechaDesde, fechaHasta, false, "%");

                // This is the sales-note purchase code. It uses the same filter on Destino and the
                // same checks as invoices and liquidations.
                foreach (ComprobantesCompra compra in compras)
                {

                    // Only purchases bound for inventory are checked, in any letter case.
                    if (compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        // Only the first linked inventory header is used. An empty list leads to
                        // the missing-inventory error.
                        List<Ixmezo.Entidades.Inventario> inventarioCabecera = InventariosPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                        if (inventarioCabecera.Count > 0)
                        {
                            List<DetalleInventario> inventarioDetalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioCabecera[0].InventarioId);
                            List<DetalleCompra> compraDetalle = Ixmezo.Negocio.Compras.DetalleCompra.Get().Consultar(compra.CompraId);

                            // The date checks for flags "N" and "S" share one outcome, and other
                            // flag values are not reported.
                            if (inventarioCabecera[0].FechaEmision != compra.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("N"))
                            {
                                String datos = "Nota/Venta Compra/Inventario [" + compra.NombreEstadoDocumento
                                                          + "][" + compra.FechaEmision.ToShortDateString()
                                                          + "][" + compra.Serie + "-" + compra.Numero
                                                          + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                          + "][" + inventarioCabecera[0].FechaEmisionModificada
                     + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, inventarioCabecera[0].FechaEmision);

                                if (inventarioCabecera[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(datos);
                                }
                                else
                                {
                                    AgregarAdvertencia(datos);
                                }
                            }

                            if (inventarioCabecera[0].FechaEmision != compra.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("S"))
                            {
                                String datos = "Nota/Venta Compra/Inventario [" + compra.NombreEstadoDocumento
                                                          + "][" + compra.FechaEmision.ToShortDateString()
                                                          + "][" + compra.Serie + "-" + compra.Numero
                                                          + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                          + "][" + inventarioCabecera[0].FechaEmisionModificada
                     + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, inventarioCabecera[0].FechaEmision);

                                if (inventarioCabecera[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(datos);
                                }
                                else
                                {
                                    AgregarAdvertencia(datos);
                                }
                            }

                            // When the line counts differ, the amount comparison is skipped, and
                            // the message shows both counts.
                            if (compraDetalle.Count != inventarioDetalle.Count)
                            {
                                String datos = "Nota de Venta/Compra [" + compra.NombreEstadoDocumento
                                        + "][" + compra.FechaEmision.ToShortDateString()
                                        + "][" + compra.Serie + "-" + compra.Numero
                                        + "][Documento: " + compraDetalle.Count + "][Inventario: " + inventarioDetalle.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                                AgregarError(datos);
                            }
                            else
                            {
                                // For each document line, the inner loop walks every inventory
                                // line, but acts only when the position matches.
                                int i = 0;
                                foreach (DetalleCompra compraRecord in compraDetalle)
                                {
                                    int j = 0;
                                    foreach (DetalleInventario inventarioRecord in inventarioDetalle)
                                    {
                                        // The pairing is by index. SubtotalNeto is compared and
                                        // shown, as for invoices.
                                        if (i == j)
                                            if (compraRecord.ProductoId == inventarioRecord.ProductoId)
                                                if (compraRecord.CostoUnitario != inventarioRecord.CostoUnitario || compraRecord.SubtotalNeto != inventarioRecord.Total)
                                                {
                                                    String datos = "Nota de Venta/Compra [" + compra.NombreEstadoDocumento
                                                                        + "][" + compra.FechaEmision.ToShortDateString()
                                                                        + "][" + compra.Serie + "-" + compra.Numero
                                                                        + "][Documento: " + compraRecord.SubtotalNeto.ToString() + "][Inventario: " + inventarioRecord.Total.ToString() + "][Diferencia: " + (compraRecord.SubtotalNeto - inventarioRecord.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";

                                                    AgregarError(datos);
                                                }
                                        j++;

                                    }
                                    i++;
                                }
                            }


                        }
                        else
                        {
                            // The sales-note purchase goes to inventory and has no linked header,
                            // so an error is logged.
                            String datos = "Nota de Venta/Compra [" + compra.NombreEstadoDocumento
                                                       + "][" + compra.FechaEmision.ToShortDateString()
                                                       + "][" + compra.Serie + "-" + compra.Numero
                                                       + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                    }
                }


                //*******************************************************************************
                // Busco comprobantes de Nota Crédito Compra (si tienen inventarios)
                //*******************************************************************************
                List<ComprobantesNotaCreditoCompra> notasCreditosCompra = Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorFecha(4, var.PuntoEmisionId, fechaDesde, fechaHasta, false);
                // Purchase credit notes are queried by point with a code as the first argument, an
                // argument order that differs from the purchase query above.
                foreach (ComprobantesNotaCreditoCompra comprobante in notasCreditosCompra)
                {
                    // An empty list does not always produce an error here. The else branch below
                    // first checks whether the note has detail lines.
                    List<Ixmezo.Entidades.Inventario> inventarioCabecera = InventariosPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(comprobante.NotaCreditoCompraId);
                    if (inventarioCabecera.Count > 0)
                    {
                        List<DetalleInventario> inventarioDetalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioCabecera[0].InventarioId);
                        // The note's lines are used both for the count check and for the pairing
                        // below.
                        List<DetalleNotaCreditoCompra> notaCreditoCompraDetalle = Ixmezo.Negocio.Compras.DetalleNotaCreditoCompra.Get().Consultar(comprobante.NotaCreditoCompraId);

                        // The date rules are the same as for the other documents: the inventory
                        // dated earlier is an error, and dated later is a warning.
                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("N"))
                        {
                            String datos = "Nota/Crédito Compra/Inventario [" + comprobante.NombreEstadoDocumento
                                                      + "][" + comprobante.FechaEmision.ToShortDateString()
                                                      + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                      + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                      + "][" + inventarioCabecera[0].FechaEmisionModificada
                     + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }
                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("S"))
                        {
                            String datos = "Nota/Crédito Compra/Inventario [" + comprobante.NombreEstadoDocumento
                                                      + "][" + comprobante.FechaEmision.ToShortDateString()
                                                      + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                      + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                      + "][" + inventarioCabecera[0].FechaEmisionModificada
                                                      + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }

                        // The count error needs the note to have at least one line. A note with no
                        // lines skips this error even when inventory lines exist. It then passes
                        // to the else branch, where the loops do nothing, so nothing at all is
                        // logged for its lines.
                        if (notaCreditoCompraDetalle.Count > 0 && (notaCreditoCompraDetalle.Count != inventarioDetalle.Count))
                        {
                            String datos = "Nota/Crédito/Compra [" + comprobante.NombreEstadoDocumento
                                                + "][" + comprobante.FechaEmision.ToShortDateString()
                                                + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                + "][Documento: " + notaCreditoCompraDetalle.Count + "][Inventario: " + inventarioDetalle.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                        else
                        {
                            // This branch also runs for a note with zero lines, in which case the
                            // outer loop never iterates.
                            int i = 0;
                            foreach (DetalleNotaCreditoCompra ncRecord in notaCreditoCompraDetalle)
                            {
                                int j = 0;
                                foreach (DetalleInventario inventarioRecord in inventarioDetalle)
                                {
                                    // The pairing is by index. CostoUnitario and SubtotalNeto are
                                    // compared, and SubtotalNeto is what the message shows.
                                    if (i == j)
                                        if (ncRecord.ProductoId == inventarioRecord.ProductoId)
                                            if (ncRecord.CostoUnitario != inventarioRecord.CostoUnitario || ncRecord.SubtotalNeto != inventarioRecord.Total)
                                            {
                                                String datos = "Nota/Crédito/Compra  [" + comprobante.NombreEstadoDocumento
                                                                    + "][" + comprobante.FechaEmision.ToShortDateString()
                                                                    + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                                    + "][Documento: " + ncRecord.SubtotalNeto.ToString() + "][Inventario: " + inventarioRecord.Total.ToString() + "][Diferencia: " + (ncRecord.SubtotalNeto - inventarioRecord.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";

                                                AgregarError(datos);
                                            }
                                    j++;

                                }
                                i++;
                            }
                        }

                    }
                    else
                    {
                        // When no inventory header exists, the note's lines are queried here. The
                        // error is raised only if the note has lines, so a note without lines and
                        // without inventory is never reported.
                        List<DetalleNotaCreditoCompra> notaCreditoCompraDetalle = Ixmezo.Negocio.Compras.DetalleNotaCreditoCompra.Get().Consultar(comprobante.NotaCreditoCompraId);
                        if (notaCreditoCompraDetalle.Count > 0)
                        {
                            String datos = "Nota/Crédito/Compra [" + comprobante.NombreEstadoDocumento
                                                   + "][" + comprobante.FechaEmision.ToShortDateString()
                                                   + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                   + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                    }
                }

                //*******************************************************************************
                // Busco comprobantes de Factura Venta (si tienen inventarios)
                //*******************************************************************************
                List<ComprobantesVenta> ventas = Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarComprobantesPorFecha(6, var.PuntoEmisionId, fechaDesde, fechaHasta, false);
                // Sales invoices are queried by point and code. Each one is expected to have a
                // linked inventory header, and there is no destination filter as there is for
                // purchases.
                foreach (ComprobantesVenta comprobante in ventas)
                {
                    // Headers are found by sale id, and only the first is compared with the
                    // invoice.
                    List<Ixmezo.Entidades.Inventario> inventarioCabecera = InventarioPorVenta.Get().ConsultarPorVenta(comprobante.VentaId);
                    if (inventarioCabecera.Count > 0)
                    {
                        List<DetalleInventario> inventarioDetalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioCabecera[0].InventarioId);
                        List<DetalleVenta> ventaDetalle = Ixmezo.Negocio.Ventas.DetalleVenta.Get().Consultar(comprobante.VentaId);

                        // Same date rule as above: an inventory dated earlier than the invoice is
                        // an error, and dated later is a warning.
                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("N"))
                        {
                            String datos = "Factura/Venta Inventario [" + comprobante.NombreEstadoDocumento
                                                      + "][" + comprobante.FechaEmision.ToShortDateString()
                                                      + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                      + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                      + "][" + inventarioCabecera[0].FechaEmisionModificada
                     + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }

                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("S"))
                        {
                            String datos = "Factura/Venta Inventario [" + comprobante.NombreEstadoDocumento
                                                      + "][" + comprobante.FechaEmision.ToShortDateString()
                                                      + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                      + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                      + "][" + inventarioCabecera[0].FechaEmisionModificada
                     + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }

                        // A difference in line count is reported as one error, and the amounts are
                        // not compared.
                        if (ventaDetalle.Count != inventarioDetalle.Count)
                        {
                            String datos = "Factura/Venta [" + comprobante.NombreEstadoDocumento
                                                + "][" + comprobante.FechaEmision.ToShortDateString()
                                                + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                + "][Documento: " + ventaDetalle.Count + "][Inventario: " + inventarioDetalle.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                        else
                        {
                            int i = 0;
                            foreach (DetalleVenta ventaRecord in ventaDetalle)
                            {
                                int j = 0;
                                foreach (DetalleInventario inventarioRecord in inventarioDetalle)
                                {
                                    // Sales lines compare TotalCosto, the cost side of the sale,
                                    // with the inventory Total, together with CostoUnitario. The
                                    // sale price takes no part in the check.
                                    if (i == j)
                                        if (ventaRecord.ProductoId == inventarioRecord.ProductoId)
                                            if (ventaRecord.CostoUnitario != inventarioRecord.CostoUnitario || ventaRecord.TotalCosto != inventarioRecord.Total)
                                            {
                                                String datos = "Factura/Venta [" + comprobante.NombreEstadoDocumento
                                                                    + "][" + comprobante.FechaEmision.ToShortDateString()
                                                                    + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                                    + "][Documento: " + ventaRecord.TotalCosto.ToString() + "][Inventario: " + inventarioRecord.Total.ToString() + "][Diferencia: " + (ventaRecord.TotalCosto - inventarioRecord.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";

                                                AgregarError(datos);
                                            }
                                    j++;

                                }
                                i++;
                            }
                        }


                    }
                    else
                    {
                        // Every sales invoice in the range without a linked inventory header is
                        // logged as an error, whatever its state.
                        String datos = "Factura/Venta [" + comprobante.NombreEstadoDocumento
                                                   + "][" + comprobante.FechaEmision.ToShortDateString()
                                                   + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                   + "] NO TIENE DOCUMENTO E INVENTARIO.";
                        AgregarError(datos);
                    }
                }


                //*******************************************************************************
                // Busco comprobantes de Nota Crédito Venta (si tienen inventarios)
                //*******************************************************************************
                List<ComprobantesNotaCreditoVenta> notasCreditoVenta = NotasCreditoVenta.Get().ConsultarComprobantesPorFecha(7, var.PuntoEmisionId, fechaDesde, fechaHasta, false);
                // Sales credit notes follow the purchase credit note rules: the count check and
                // the missing-inventory error both need the note to have lines.
                foreach (ComprobantesNotaCreditoVenta comprobante in notasCreditoVenta)
                {
                    // Headers are found by credit note id, and only the first is used.
                    List<Ixmezo.Entidades.Inventario> inventarioCabecera = InventarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(comprobante.NotaCreditoVentaId);
                    if (inventarioCabecera.Count > 0)
                    {
                        List<DetalleInventario> inventarioDetalle = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(inventarioCabecera[0].InventarioId);
                        List<DetalleNotaCreditoVenta> notaCreditoVentaDetalle = Ixmezo.Negocio.Ventas.DetalleNotaCreditoVenta.Get().Consultar(comprobante.NotaCreditoVentaId);

                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("N"))
                        {
                            String datos = "Nota/Crédito Venta /Inventario [" + comprobante.NombreEstadoDocumento
                                                      + "][" + comprobante.FechaEmision.ToShortDateString()
                                                      + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                      + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                      + "][" + inventarioCabecera[0].FechaEmisionModificada
                     + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }
                        if (inventarioCabecera[0].FechaEmision != comprobante.FechaEmision && inventarioCabecera[0].FechaEmisionModificada.ToUpper().Equals("S"))
                        {
                            String datos = "Nota/Crédito Venta /Inventario [" + comprobante.NombreEstadoDocumento
                                                      + "][" + comprobante.FechaEmision.ToShortDateString()
                                                      + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                      + "][Fecha Inventario: " + inventarioCabecera[0].FechaEmision.ToShortDateString()
                                                      + "][" + inventarioCabecera[0].FechaEmisionModificada
                                                      + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(comprobante.FechaEmision, inventarioCabecera[0].FechaEmision);
                            if (inventarioCabecera[0].FechaEmision < comprobante.FechaEmision)
                            {
                                AgregarError(datos);
                            }
                            else
                            {
                                AgregarAdvertencia(datos);
                            }
                        }

                        // A note with zero lines never gets the count error. It falls to the else
                        // branch, where the empty loops log nothing.
                        if (notaCreditoVentaDetalle.Count > 0 && (notaCreditoVentaDetalle.Count != inventarioDetalle.Count))
                        {
                            String datos = "Nota/Crédito/Venta [" + comprobante.NombreEstadoDocumento
                                                + "][" + comprobante.FechaEmision.ToShortDateString()
                                                + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                + "][Documento: " + notaCreditoVentaDetalle.Count + "][Inventario: " + inventarioDetalle.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                        else
                        {
                            // Pairs are formed by index and product. TotalCosto and CostoUnitario
                            // are compared with the inventory line.
                            int i = 0;
                            foreach (DetalleNotaCreditoVenta ncRecord in notaCreditoVentaDetalle)
                            {
                                int j = 0;
                                foreach (DetalleInventario inventarioRecord in inventarioDetalle)
                                {
                                    if (i == j)
                                        if (ncRecord.ProductoId == inventarioRecord.ProductoId)
                                            if (ncRecord.CostoUnitario != inventarioRecord.CostoUnitario || ncRecord.TotalCosto != inventarioRecord.Total)
                                            {
                                                String datos = "Nota/Crédito/Venta  [" + comprobante.NombreEstadoDocumento
                                                                    + "][" + comprobante.FechaEmision.ToShortDateString()
                                                                    + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                                    + "][Documento: " + ncRecord.TotalCosto.ToString() + "][Inventario: " + inventarioRecord.Total.ToString() + "][Diferencia: " + (ncRecord.TotalCosto - inventarioRecord.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";

                                                AgregarError(datos);
                                            }
                                    j++;

                                }
                                i++;
                            }
                        }

                    }
                    else
                    {
                        // Without an inventory header, the note is reported only when it has
                        // detail lines.
                        List<DetalleNotaCreditoVenta> notaCreditoVentaDetalle = Ixmezo.Negocio.Ventas.DetalleNotaCreditoVenta.Get().Consultar(comprobante.NotaCreditoVentaId);
                        if (notaCreditoVentaDetalle.Count > 0)
                        {
                            String datos = "Nota/Crédito/Venta [" + comprobante.NombreEstadoDocumento
                                                   + "][" + comprobante.FechaEmision.ToShortDateString()
                                                   + "][" + comprobante.Serie + "-" + comprobante.Numero
                                                   + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(datos);
                        }
                    }
                }

            }
        }



        /// <summary>
        /// Only builds the controls. The dates and combos are filled later, in the Load handler.
        /// </summary>
        public frmAnalisisDatos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns "[&gt;]" when the inventory date is later than the document date, otherwise "[&lt;]".
        /// </summary>
        private string df(DateTime fechaDocumento, DateTime fechaInventario)
        {
            // Callers only reach this after finding the two dates unequal, so the "[<]" branch in
            // practice means the inventory date is earlier.
            return fechaInventario > fechaDocumento ? "[>]" : "[<]";
        }

        /// <summary>
        /// An error message is dropped when chkErrores is unchecked. Errors and warnings share
        /// txtLog, and each message gets a line break.
        /// </summary>
        private void AgregarError(string mensaje)
        {
            if (chkErrores.Checked)
                txtLog.AppendText(mensaje + Environment.NewLine);
        }

        /// <summary>
        /// When chkAdvertencias is unchecked, warnings are dropped. With both boxes unchecked, the
        /// inventory check writes nothing at all.
        /// </summary>
        private void AgregarAdvertencia(string mensaje)
        {
            if (chkAdvertencias.Checked)
                txtLog.AppendText(mensaje + Environment.NewLine);
        }

        /// <summary>
        /// Sets both date fields to the date returned by the system date service. It then binds the
        /// fiscal years in ascending order and fills the periods for the first selected year.
        /// </summary>
        private void frmDiagnostico_Load(object sender, EventArgs e)
        {
            try
            {
                // The same short date text is copied into the account analysis field, so both
                // dates start out equal.
                txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaAnalisisCuentas.Text = txtFecha.Text;
                cboEjerciciosContables.DataSource = EjerciciosContables.Get().ConsultarOrdenEjercicioAscendente();
                cboEjerciciosContables.DisplayMember = "Descripcion";
                cboEjerciciosContables.ValueMember = "EjercicioContableId";
                // The handler is called explicitly, so the period combo is filled for the
                // initially selected year even if binding did not raise the event with
                // DisplayMember and ValueMember already set.
                cboEjerciciosContables_SelectedIndexChanged(cboEjerciciosContables, EventArgs.Empty);
            }
            catch (Exception x)
            {
                // Any failure while loading is shown in a message box. The form stays open,
                // possibly with empty combos.
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The period combo is rebound every time the fiscal year changes, so the selected period
        /// always belongs to the selected year.
        /// </summary>
        private void cboEjerciciosContables_SelectedIndexChanged(object sender, EventArgs e)
        {
            EjercicioContable ejercicio = cboEjerciciosContables.SelectedItem as EjercicioContable;
            // If the selected item is not an EjercicioContable, for example when nothing is
            // selected, the handler leaves the period combo unchanged.
            if (ejercicio == null) return;
            // The periods come from the selected year's id, and their values are
            // PeriodoContableId.
            cboPeriodosContables.DataSource = PeriodosContables.Get().ConsultarPorEjercicio(ejercicio.EjercicioContableId);
            cboPeriodosContables.DisplayMember = "Descripcion";
            cboPeriodosContables.ValueMember = "PeriodoContableId";
        }

        /// <summary>
        /// First and last day of the chosen period: its month is the last two digits of Periodo,
        /// its year the chosen fiscal year.
        /// </summary>
        private DateTime PeriodoDesde()
        {
            // Example: a Periodo of 312 gives month 12 and day 1 of the selected Ejercicio. A
            // remainder of 0, or one above 12, makes the DateTime constructor throw. An empty
            // combo makes a cast yield null, and the property access then throws.
            return new DateTime(((EjercicioContable)cboEjerciciosContables.SelectedItem).Ejercicio, ((PeriodoContable)cboPeriodosContables.SelectedItem).Periodo % 100, 1);
        }

        /// <summary>
        /// Opens the calendar starting from the text in txtFecha and writes back the chosen date in
        /// short format.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The field keeps the culture's short date form, which the summary later reads
                // back with Convert.ToDateTime.
                txtFecha.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFecha.Text).ToShortDateString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The same calendar step as the button above, but for the account analysis date field.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Any error from the calendar or from the date conversion is shown in a message
                // box, and the field keeps its old text.
                txtFechaAnalisisCuentas.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaAnalisisCuentas.Text).ToShortDateString();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Logs a header with the period's range, optionally runs the document against inventory
        /// check, and then the period validation. Nothing is cleared first, so each run appends to
        /// the log.
        /// </summary>
        private void btnEjecutarDiagnostico_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing period selection is not checked here. PeriodoDesde below then throws,
                // and the catch writes the message to the log.
                PeriodoContable periodo = (PeriodoContable)cboPeriodosContables.SelectedItem;
                DateTime fechaDesde = PeriodoDesde();
                // The last day is the first day of the next month minus one day. Example: a period
                // starting on day 1 of a 30-day month shows day 30 as its end.
                txtLog.AppendText(periodo.Descripcion + " [" + fechaDesde.ToShortDateString() + "] - [" + fechaDesde.AddMonths(1).AddDays(-1).ToShortDateString() + "]" + Environment.NewLine);
                // The inventory check runs only when chkInventario is ticked. It receives the same
                // first and last day shown in the header.
                if (chkInventario.Checked)
                    DiferenciasDocumentosIventario(fechaDesde, fechaDesde.AddMonths(1).AddDays(-1));
                string mensaje;
                // Validar returns true for a clean period. Otherwise its message is appended as it
                // is, with no line break added here.
                if (Ixmezo.Diagnostico.PeriodosContables.Get().Validar(periodo.PeriodoContableId, out mensaje))
                    txtLog.AppendText("Sin diferencias." + Environment.NewLine);
                else
                    txtLog.AppendText(mensaje);
            }
            catch (Exception x)
            {
                // Errors go to the log, not to a message box. An exception during the inventory
                // check also means Validar never runs.
                txtLog.AppendText(x.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Totals of the inventory for the chosen period against its kardex, and the cost of sales
        /// at the chosen date, from the same queries as the cost of sales window.
        /// </summary>
        private void btnResumen_Click(object sender, EventArgs e)
        {
            try
            {
                // Every figure in this summary comes from the object returned by
                // AnalisisDatos.Get(), except the opening balance, which comes from SaldoBodegas.
                AnalisisDatos analisis = AnalisisDatos.Get();
                DateTime desde = PeriodoDesde();
                DateTime hasta = desde.AddMonths(1).AddDays(-1);
                decimal saldoInicial = 0;
                // The opening balance sums each warehouse's initial total for the selected year
                // across the establishment's warehouses. The period is not used, so every period
                // of the year shows the same opening figure.
                foreach (Bodega bodega in Bodegas.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId))
                    saldoInicial += SaldoBodegas.Get().ConsultarTotalInicial(((EjercicioContable)cboEjerciciosContables.SelectedItem).EjercicioContableId, bodega.BodegaId);
                // documentos, modulo and kardex are parallel arrays. Position i of each belongs
                // together, so all three must keep the same order and length.
                int[] documentos = { 1, 9, 59, 4, 2, 3, 6, 7 };
                NumericBox[] modulo = { txtInventarioComprasFacturas, txtInventarioComprasLiquidaciones, txtInventarioComprasNotasVenta, txtInventarioNotasCreditoCompra, txtInventarioOtrosIngresos, txtInventarioOtrosEgresos, txtInventarioCostoVenta, txtInventarioNotasCreditoVenta };
                // These boxes show differences, not kardex totals: each one receives the module
                // value minus the kardex value.
                NumericBox[] kardex = { __txtInventarioKardexComprasFacturas, __txtInventarioKardexComprasLiquidaciones, __txtInventarioKardexComprasNotasVenta, __txtInventarioKardexNotasCreditoCompra, __txtInventarioKardexOtrosIngresos, __txtInventarioKardexOtrosEgresos, __txtInventarioKardexCostoVenta, __txtInventarioKardexNotasCreditoVenta };
                decimal compras = 0, comprasKardex = 0;
                for (int i = 0; i < documentos.Length; i++)
                {
                    decimal valorModulo = analisis.InventarioCostoModuloPorDocumento(documentos[i], desde, hasta);
                    decimal valorKardex = analisis.InventarioCostoKardexPorDocumento(documentos[i], desde, hasta);
                    modulo[i].Text = valorModulo.ToString();
                    // Example: a module total of 1500 with a kardex total of 1450 sets the module
                    // box to 1500 and its kardex box to 50, and 0 means the two sources agree.
                    kardex[i].Text = (valorModulo - valorKardex).ToString();
                    // Only the first three document codes are added into the purchase totals.
                    // Their summed difference is shown in the kardex purchase box below.
                    if (i < 3) { compras += valorModulo; comprasKardex += valorKardex; }
                }
                // The final inventory balance on the period's last day is shown in both columns,
                // so those two boxes always match.
                decimal balance = analisis.InventarioSaldoFinal(hasta);
                txtInventarioSaldoInicial.Text = saldoInicial.ToString();
                // The opening balance is also copied to the kardex column unchanged, since the
                // summary has a single source for it.
                __txtInventarioKardexSaldoInicial.Text = saldoInicial.ToString();
                txtInventarioCompras.Text = compras.ToString();
                // A difference, like the boxes filled in the loop above, so it is 0 when the three
                // purchase totals agree with the kardex.
                __txtInventarioKardexCompras.Text = (compras - comprasKardex).ToString();
                txtInventarioBalance.Text = balance.ToString();
                __txtInventarioKardexBalance.Text = balance.ToString();

                // This date is separate from the period: it comes from txtFecha, parsed with the
                // current culture. Text that does not parse throws, and the message box then
                // reports it.
                DateTime fecha = Convert.ToDateTime(txtFecha.Text);
                List<CostoVentaInventarioProductos> inventario = analisis.InventarioCostoVentaProductos(fecha);
                List<CostoVentaInventarioProductos> ventas = analisis.VentasCostoVentaProductos(fecha);
                List<CostoVentaInventarioCuentasContables> cuentas = analisis.ContabilidadCostoVentaCuentasContables(Variables.Parametros.Cuenta_Contable_Grupo_Costo_Ventas, fecha);
                grdInventarioCostoVentaProductos.DataSource = inventario;
                grdVentasCostoVentaProductos.DataSource = ventas;
                grdVentasCostoVentaCuentas.DataSource = cuentas;
                // Sum returns 0 for an empty list, so an empty grid shows a total of 0.
                txtTotalInventarioCostoVentaProductos.Text = inventario.Sum(c => c.TotalCostoVenta).ToString();
                txtTotalVentasCostoVentaProductos.Text = ventas.Sum(v => v.TotalCostoVenta).ToString();
                // The accounts total is the Saldo of the last row returned, not a sum of the rows.
                // With no rows it shows "0".
                txtTotalVentasCostoVentaCuentasContables.Text = cuentas.Count > 0 ? cuentas[cuentas.Count - 1].Saldo.ToString() : "0";
            }
            catch (Exception x)
            {
                // Any failure, including a missing year or period selection, is shown in a message
                // box. Boxes already filled keep their new values.
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The balance of the account ticked (the inventory) at the chosen date.
        /// </summary>
        private void btnAnalizarCuenta_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the inventory option is handled, so with it unticked the button writes
                // nothing. The line appends the option's text, the date as typed and the final
                // inventory balance for that date.
                if (rbtInventario.Checked)
                    LogAnalisisCuenta.AppendText(rbtInventario.Text + " [" + txtFechaAnalisisCuentas.Text + "]: " + AnalisisDatos.Get().InventarioSaldoFinal(Convert.ToDateTime(txtFechaAnalisisCuentas.Text)) + Environment.NewLine);
            }
            catch (Exception x)
            {
                // A date that does not parse, or a failing query, is reported in a message box,
                // and nothing is added to the log.
                MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

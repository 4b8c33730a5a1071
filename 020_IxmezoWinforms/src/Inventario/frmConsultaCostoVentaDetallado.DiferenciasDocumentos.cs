/*
 * Cross-checks the purchase, sales, credit-note and other-receipt/issue documents of the current
 * establishment against the inventory (kardex) records linked to them for a date range, and
 * reports every mismatch as an error or a warning. For each emission point it runs the same
 * pattern once per document family: load the documents, load the inventory records linked to each
 * one, then compare the emission dates, the number of detail rows and the per-row unit cost and
 * total. Nothing is returned or changed; the whole result is the sequence of AgregarError and
 * AgregarAdvertencia calls made on the form. Only the first linked inventory record of a document
 * is examined.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using WinFormsUI.Docking;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Inventario
{
    public partial class frmConsultaCostoVentaDetallado : Maestro
    {
        /// <summary>
        /// Reports differences between documents and their kardex entries issued between fechaDesde
        /// and fechaHasta; both dates are passed unchanged to every document query. Documents are
        /// examined in a fixed order per point (other receipts, other issues, three purchase kinds,
        /// purchase credit notes, sales invoices, sales credit notes), so messages reach
        /// AgregarError/AgregarAdvertencia grouped that way. A point with no documents in the range
        /// adds nothing.
        /// </summary>
        private void DiferenciasDocumentosIventario(DateTime fechaDesde, DateTime fechaHasta)
        {         
            //verificar diferencias en costos documentos e inventario
            List<PuntoEmision> puntoEmisiones = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
            // One pass per emission point of the current establishment. Other receipts and other
            // issues are looked up by the point's BodegaId, while purchases, credit notes and
            // sales are looked up by its PuntoEmisionId.
            foreach (PuntoEmision punto in puntoEmisiones)
            {
                //otros ingresos
                List<Ixmezo.Clases.ComprobantesOtrosIngresos> oiComprobantes = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarComprobantesPorFecha(punto.BodegaId, fechaDesde, fechaHasta, false);                
                // Each other-receipt document in the range is checked on its own; a failure on one
                // document only adds messages and never stops the loop.
                foreach (Ixmezo.Clases.ComprobantesOtrosIngresos oiC in oiComprobantes)
                {
                    // Inventory records created from this receipt; when several come back, only
                    // the first is compared below.
                    List<Ixmezo.Entidades.Inventario> oiInventarios = Ixmezo.Negocio.Inventario.InventariosPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(oiC.OtrosIngresosId);
                    // An empty list means the document has no kardex entry at all, which is
                    // handled by the else branch as a single error with no date or cost checks.
                    if (oiInventarios.Count > 0)
                    {
                        // Detail rows of the first linked inventory record (idi), compared below
                        // against the document's own rows (doi) by count and then by position.
                        List<Ixmezo.Entidades.DetalleInventario> idi = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(oiInventarios[0].InventarioId);
                        List<Ixmezo.Clases.DetalleOtrosIngresos> doi = Ixmezo.Negocio.Inventario.DetalleOtrosIngresos.Get().Consultar(oiC.OtrosIngresosId);
                        //fechas
                        if ((oiInventarios[0].FechaEmision != oiC.FechaEmision) && (oiInventarios[0].FechaEmisionModificada.ToUpper().Equals("N")))
                        {
                            // Date mismatch message. DateTime inequality compares the full value
                            // including the time part, so a document at 10:00 and an inventory
                            // record at 00:00 on the same day still count as different even though
                            // ToShortDateString prints the same date for both. The value returned
                            // by df for the two dates is appended at the end.
                            string mensaje = "Otros Ingresos/Inventario [" + oiC.NombreEstadoDocumento + "][" + oiC.FechaEmision.ToShortDateString() + "][" + oiC.Serie + "-" + oiC.Numero + "][Fecha/Inventario: " + oiInventarios[0].FechaEmision.ToShortDateString() + "][" + oiInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(oiC.FechaEmision, oiInventarios[0].FechaEmision);
                            // Direction decides severity: document dated the 10th with inventory
                            // dated the 8th gives inventory < document and goes to AgregarError;
                            // inventory dated the 12th goes to AgregarAdvertencia. Equal dates
                            // never reach here.
                            if (oiInventarios[0].FechaEmision < oiC.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        // Same check for FechaEmisionModificada equal to "S"; this block and the
                        // one above build the same message and apply the same severity rule, so a
                        // date gap is reported whether the flag is "N" or "S". Any other flag
                        // value produces no date message, and a null flag would throw a
                        // NullReferenceException because ToUpper is called on it.
                        if ((oiInventarios[0].FechaEmision != oiC.FechaEmision) && (oiInventarios[0].FechaEmisionModificada.ToUpper().Equals("S")))
                        {
                            string mensaje = "Otros Ingresos/Inventario [" + oiC.NombreEstadoDocumento + "][" + oiC.FechaEmision.ToShortDateString() + "][" + oiC.Serie + "-" + oiC.Numero + "][Fecha/Inventario: " + oiInventarios[0].FechaEmision.ToShortDateString() + "][" + oiInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(oiC.FechaEmision, oiInventarios[0].FechaEmision);
                            if (oiInventarios[0].FechaEmision < oiC.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        //costos
                        if (doi.Count != idi.Count)
                        {
                            // When the two sides have a different number of rows, only this count
                            // error is added and no row-by-row cost comparison runs for the
                            // document.
                            string mensaje = "Otros Ingresos/Inventario [" + oiC.NombreEstadoDocumento + "][" + oiC.FechaEmision.ToShortDateString() + "][" + oiC.Serie + "-" + oiC.Numero + "][Documento: " + doi.Count + "][Inventario: " + idi.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                            AgregarError(mensaje);
                        }
                        else
                        {
                            // x is the index of the current document row and y, reset for each
                            // document row, the index of the current inventory row; together they
                            // pair rows by position only.
                            int x = 0;
                            foreach (Ixmezo.Clases.DetalleOtrosIngresos d1 in doi)
                            {
                                int y = 0;
                                // Every document row walks the whole inventory list, but only the
                                // inventory row at the same position is compared. With 3 rows on
                                // each side there are 9 iterations and just the pairs (0,0), (1,1)
                                // and (2,2) pass the x == y test.
                                foreach (Ixmezo.Entidades.DetalleInventario d2 in idi)
                                {
                                    if (x == y)
                                    {
                                        // A positional pair whose ProductoId values differ is
                                        // skipped without any message, so rows stored in a
                                        // different order on the two sides are not compared at
                                        // all.
                                        if (d1.ProductoId == d2.ProductoId)
                                        {
                                            // Either a different unit cost or a different line
                                            // total is enough for an error; the message shows both
                                            // totals and document total minus inventory total,
                                            // e.g. 12.50 and 12.00 give a Diferencia of 0.50.
                                            if ((d1.CostoUnitario != d2.CostoUnitario) || (d1.Total != d2.Total))
                                            {
                                                string mensaje = "Otros Ingresos/Inventario [" + oiC.NombreEstadoDocumento + "][" + oiC.FechaEmision.ToShortDateString() + "][" + oiC.Serie + "-" + oiC.Numero + "][Documento: " + d1.Total.ToString() + "][Inventario: " + d2.Total.ToString() + "][Diferencia: " + (d1.Total - d2.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";
                                                AgregarError(mensaje);
                                            }
                                        }
                                    }
                                    // Advances the inventory position; it must run on every
                                    // iteration, matched or not, or the x == y pairing would
                                    // drift.
                                    y++;
                                }
                                // Advances the document position after the full inner pass.
                                x++;
                            }
                        }
                    }
                    else
                    {
                        // Added when the receipt has no linked inventory record; the detail rows
                        // are not loaded in this case.
                        String mensaje = "Otros Ingresos [" + oiC.NombreEstadoDocumento + "][" + oiC.FechaEmision.ToShortDateString() + "][" + oiC.Serie + "-" + oiC.Numero + "] NO TIENE DOCUMENTO E INVENTARIO.";
                        AgregarError(mensaje);
                    }
                }
                //otros egresos
                List<Ixmezo.Clases.ComprobantesOtrosEgresos> oeComprobantes = Ixmezo.Negocio.Inventario.OtrosEgresos.Get().ConsultarComprobantesPorFecha(punto.BodegaId, fechaDesde, fechaHasta, false);
                // Other issues follow exactly the receipt logic above: same date rule, same count
                // check and same positional cost comparison against Total, only with the issue's
                // own services.
                foreach (Ixmezo.Clases.ComprobantesOtrosEgresos oeC in oeComprobantes)
                {
                    // Inventory records generated from this issue; again only index 0 is used.
                    List<Ixmezo.Entidades.Inventario> oeInventarios = Ixmezo.Negocio.Inventario.InventariosPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(oeC.OtrosEgresosId);
                    if (oeInventarios.Count > 0)
                    {
                        // Rows of the first inventory record, paired by position with the issue
                        // detail rows loaded next.
                        List<Ixmezo.Entidades.DetalleInventario> idi = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(oeInventarios[0].InventarioId);
                        List<Ixmezo.Clases.DetalleOtrosEgresos> doi = Ixmezo.Negocio.Inventario.DetalleOtrosEgresos.Get().Consultar(oeC.OtrosEgresosId);
                        //fechas
                        if ((oeInventarios[0].FechaEmision != oeC.FechaEmision) && (oeInventarios[0].FechaEmisionModificada.ToUpper().Equals("N")))
                        {
                            // Date mismatch for an issue; inventory earlier than the document is
                            // an error, later is a warning, as traced for receipts.
                            string mensaje = "Otros Egresos/Inventario [" + oeC.NombreEstadoDocumento + "][" + oeC.FechaEmision.ToShortDateString() + "][" + oeC.Serie + "-" + oeC.Numero + "][Fecha/Inventario: " + oeInventarios[0].FechaEmision.ToShortDateString() + "][" + oeInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(oeC.FechaEmision, oeInventarios[0].FechaEmision);
                            if (oeInventarios[0].FechaEmision < oeC.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        // Repeats the date check for flag "S" with identical message and severity;
                        // flags other than "N" or "S" yield no date message.
                        if ((oeInventarios[0].FechaEmision != oeC.FechaEmision) && (oeInventarios[0].FechaEmisionModificada.ToUpper().Equals("S")))
                        {
                            string mensaje = "Otros Egresos/Inventario [" + oeC.NombreEstadoDocumento + "][" + oeC.FechaEmision.ToShortDateString() + "][" + oeC.Serie + "-" + oeC.Numero + "][Fecha/Inventario: " + oeInventarios[0].FechaEmision.ToShortDateString() + "][" + oeInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(oeC.FechaEmision, oeInventarios[0].FechaEmision);
                            if (oeInventarios[0].FechaEmision < oeC.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        //costos
                        if (doi.Count != idi.Count)
                        {
                            // Row-count mismatch stops further checks for this issue.
                            string mensaje = "Otros Egresos/Inventario [" + oeC.NombreEstadoDocumento + "][" + oeC.FechaEmision.ToShortDateString() + "][" + oeC.Serie + "-" + oeC.Numero + "][Documento: " + doi.Count + "][Inventario: " + idi.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                            AgregarError(mensaje);
                        }
                        else
                        {
                            // Positional pairing again: row x of the issue is compared only with
                            // inventory row x, and only if both carry the same ProductoId.
                            int x = 0;
                            foreach (Ixmezo.Clases.DetalleOtrosEgresos d1 in doi)
                            {
                                int y = 0;
                                foreach (Ixmezo.Entidades.DetalleInventario d2 in idi)
                                {
                                    if (x == y)
                                    {
                                        if (d1.ProductoId == d2.ProductoId)
                                        {
                                            // An issue row differs when unit cost or total
                                            // differs; the message reports the signed
                                            // document-minus-inventory total.
                                            if ((d1.CostoUnitario != d2.CostoUnitario) || (d1.Total != d2.Total))
                                            {
                                                string mensaje = "Otros Egresos/Inventario [" + oeC.NombreEstadoDocumento + "][" + oeC.FechaEmision.ToShortDateString() + "][" + oeC.Serie + "-" + oeC.Numero + "][Documento: " + d1.Total.ToString() + "][Inventario: " + d2.Total.ToString() + "][Diferencia: " + (d1.Total - d2.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";
                                                AgregarError(mensaje);
                                            }
                                        }
                                    }
                                    y++;
                                }
                                x++;
                            }
                        }
                    }
                    else
                    {
                        // An issue without any linked inventory record gives exactly one error.
                        String mensaje = "Otros Egresos [" + oeC.NombreEstadoDocumento + "][" + oeC.FechaEmision.ToShortDateString() + "][" + oeC.Serie + "-" + oeC.Numero + "] NO TIENE DOCUMENTO E INVENTARIO.";
                        AgregarError(mensaje);
                    }
                }
                //compras
                //facturas
                List<Ixmezo.Clases.ComprobantesCompra> compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(punto.PuntoEmisionId, 1, fechaDesde, fechaHasta, false, "%");
                // Purchase documents returned for this point with the kind argument 1 and the "%"
                // argument; the same query with 9 and 59 feeds the next two loops, which repeat
                // this logic with their own message prefixes.
                foreach (Ixmezo.Clases.ComprobantesCompra compra in compras)
                {
                    // Only purchases whose Destino equals "INVENTARIO" ignoring case are checked;
                    // any other destination is passed over with no message, and a null Destino
                    // would throw because ToUpper is called on it.
                    if (compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        // Inventory records linked to the purchase through CompraId; a missing
                        // link is reported as an error at the end of this branch.
                        List<Ixmezo.Entidades.Inventario> cInventarios = Ixmezo.Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                        if (cInventarios.Count > 0)
                        {
                            List<Ixmezo.Entidades.DetalleInventario> idi = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(cInventarios[0].InventarioId);
                            // Purchase detail rows (dc), compared with the inventory rows by count
                            // and then by position.
                            List<Ixmezo.Clases.DetalleCompra> dc = Ixmezo.Negocio.Compras.DetalleCompra.Get().Consultar(compra.CompraId);
                            //fechas
                            if ((cInventarios[0].FechaEmision != compra.FechaEmision) && (cInventarios[0].FechaEmisionModificada.ToUpper().Equals("N")))
                            {
                                // Date mismatch for a purchase invoice; inventory earlier than the
                                // invoice date is an error, later a warning.
                                string mensaje = "Factura Compra/Inventario [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Fecha Inventario: " + cInventarios[0].FechaEmision.ToShortDateString() + "][" + cInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, cInventarios[0].FechaEmision);
                                if (cInventarios[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(mensaje);
                                }
                                else
                                {
                                    AgregarAdvertencia(mensaje);
                                }
                            }
                            // Same rule when the inventory flag is "S", producing the same text
                            // and severity.
                            if ((cInventarios[0].FechaEmision != compra.FechaEmision) && (cInventarios[0].FechaEmisionModificada.ToUpper().Equals("S")))
                            {
                                string mensaje = "Factura Compra/Inventario [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Fecha Inventario: " + cInventarios[0].FechaEmision.ToShortDateString() + "][" + cInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, cInventarios[0].FechaEmision);
                                if (cInventarios[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(mensaje);
                                }
                                else
                                {
                                    AgregarAdvertencia(mensaje);
                                }
                            }
                            //costos
                            if (dc.Count != idi.Count)
                            {
                                // Count mismatch between purchase rows and inventory rows; the
                                // per-row comparison below is skipped when it fires.
                                string mensaje = "Factura/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Documento: " + dc.Count + "][Inventario: " + idi.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                                AgregarError(mensaje);
                            }
                            else
                            {
                                // Purchase rows are paired with inventory rows by index, exactly
                                // as for other receipts.
                                int x = 0;
                                foreach (Ixmezo.Clases.DetalleCompra d1 in dc)
                                {
                                    int y = 0;
                                    foreach (Ixmezo.Entidades.DetalleInventario d2 in idi)
                                    {
                                        if (x == y)
                                        {
                                            if (d1.ProductoId == d2.ProductoId)
                                            {
                                                // For purchases the value compared against the
                                                // inventory Total is the row's SubtotalNeto,
                                                // together with CostoUnitario; e.g. a SubtotalNeto
                                                // of 100 against an inventory Total of 98 triggers
                                                // the error.
                                                if ((d1.CostoUnitario != d2.CostoUnitario) || (d1.SubtotalNeto != d2.Total))
                                                {
                                                    string mensaje = "Factura/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Documento: " + d1.Total.ToString() + "][Inventario: " + d2.Total.ToString() + "][Diferencia: " + (d1.Total - d2.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";
                                                    AgregarError(mensaje);
                                                }
                                            }
                                        }
                                        y++;
                                    }
                                    x++;
                                }
                            }
                        }
                        else
                        {
                            // A purchase destined to inventory but with no linked inventory record
                            // gets this error.
                            String mensaje = "Factura/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(mensaje);
                        }
                    }
                }
                //liquidaciones compras
                compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(punto.PuntoEmisionId, 9, fechaDesde, fechaHasta, false, "%");
                // Second purchase query, using 9 as the kind argument; identical checks follow
                // with the "Liquidación" prefix in every message.
                foreach (Ixmezo.Clases.ComprobantesCompra compra in compras)
                {
                    // Again only documents whose destination reads INVENTARIO in any letter case
                    // are checked.
                    if (compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        // Inventory link lookup by CompraId, the same service used for purchase
                        // invoices.
                        List<Ixmezo.Entidades.Inventario> cInventarios = Ixmezo.Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                        if (cInventarios.Count > 0)
                        {
                            List<Ixmezo.Entidades.DetalleInventario> idi = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(cInventarios[0].InventarioId);
                            List<Ixmezo.Clases.DetalleCompra> dc = Ixmezo.Negocio.Compras.DetalleCompra.Get().Consultar(compra.CompraId);
                            //fechas
                            if ((cInventarios[0].FechaEmision != compra.FechaEmision) && (cInventarios[0].FechaEmisionModificada.ToUpper().Equals("N")))
                            {
                                // Date gap message; severity follows the same earlier-is-error,
                                // later-is-warning rule.
                                string mensaje = "Liquidación Compra/Inventario [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Fecha Inventario: " + cInventarios[0].FechaEmision.ToShortDateString() + "][" + cInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, cInventarios[0].FechaEmision);
                                if (cInventarios[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(mensaje);
                                }
                                else
                                {
                                    AgregarAdvertencia(mensaje);
                                }
                            }
                            // Same date check when the flag is "S".
                            if ((cInventarios[0].FechaEmision != compra.FechaEmision) && (cInventarios[0].FechaEmisionModificada.ToUpper().Equals("S")))
                            {
                                string mensaje = "Liquidación Compra/Inventario [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Fecha Inventario: " + cInventarios[0].FechaEmision.ToShortDateString() + "][" + cInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, cInventarios[0].FechaEmision);
                                if (cInventarios[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(mensaje);
                                }
                                else
                                {
                                    AgregarAdvertencia(mensaje);
                                }
                            }
                            //costos
                            if (dc.Count != idi.Count)
                            {
                                // Row count differs, so no cost comparison for this document.
                                string mensaje = "Liquidación/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Documento: " + dc.Count + "][Inventario: " + idi.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                                AgregarError(mensaje);
                            }
                            else
                            {
                                // Positional pairing of rows, as in the other loops.
                                int x = 0;
                                foreach (Ixmezo.Clases.DetalleCompra d1 in dc)
                                {
                                    int y = 0;
                                    foreach (Ixmezo.Entidades.DetalleInventario d2 in idi)
                                    {
                                        if (x == y)
                                        {
                                            if (d1.ProductoId == d2.ProductoId)
                                            {
                                                // Compares CostoUnitario and SubtotalNeto of the
                                                // document row against the paired inventory row, as
                                                // for purchase invoices.
                                                if ((d1.CostoUnitario != d2.CostoUnitario) || (d1.SubtotalNeto != d2.Total))
                                                {
                                                    string mensaje = "Liquidación/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Documento: " + d1.Total.ToString() + "][Inventario: " + d2.Total.ToString() + "][Diferencia: " + (d1.Total - d2.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";
                                                    AgregarError(mensaje);
                                                }
                                            }
                                        }
                                        y++;
                                    }
                                    x++;
                                }
                            }
                        }
                        else
                        {
                            // Error when the document has no kardex entry.
                            String mensaje = "Liquidación/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(mensaje);
                        }
                    }
                }
                //notas/venta
                compras = Ixmezo.Negocio.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(punto.PuntoEmisionId, 59, fechaDesde, fechaHasta, false, "%");
                // Third purchase query, with 59 as the kind argument; the messages use the
                // "Nota/Venta" and "Nota de Venta" prefixes.
                foreach (Ixmezo.Clases.ComprobantesCompra compra in compras)
                {
                    // Documents with any other Destino are not checked.
                    if (compra.Destino.ToUpper().Equals("INVENTARIO"))
                    {
                        // Inventory records linked to this document through its CompraId.
                        List<Ixmezo.Entidades.Inventario> cInventarios = Ixmezo.Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(compra.CompraId);
                        if (cInventarios.Count > 0)
                        {
                            List<Ixmezo.Entidades.DetalleInventario> idi = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(cInventarios[0].InventarioId);
                            List<Ixmezo.Clases.DetalleCompra> dc = Ixmezo.Negocio.Compras.DetalleCompra.Get().Consultar(compra.CompraId);
                            //fechas
                            if ((cInventarios[0].FechaEmision != compra.FechaEmision) && (cInventarios[0].FechaEmisionModificada.ToUpper().Equals("N")))
                            {
                                // Date mismatch message with the same severity rule.
                                string mensaje = "Nota/Venta Compra/Inventario [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Fecha Inventario: " + cInventarios[0].FechaEmision.ToShortDateString() + "][" + cInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, cInventarios[0].FechaEmision);
                                if (cInventarios[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(mensaje);
                                }
                                else
                                {
                                    AgregarAdvertencia(mensaje);
                                }
                            }
                            // Same check for flag "S".
                            if ((cInventarios[0].FechaEmision != compra.FechaEmision) && (cInventarios[0].FechaEmisionModificada.ToUpper().Equals("S")))
                            {
                                string mensaje = "Nota/Venta Compra/Inventario [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Fecha Inventario: " + cInventarios[0].FechaEmision.ToShortDateString() + "][" + cInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(compra.FechaEmision, cInventarios[0].FechaEmision);
                                if (cInventarios[0].FechaEmision < compra.FechaEmision)
                                {
                                    AgregarError(mensaje);
                                }
                                else
                                {
                                    AgregarAdvertencia(mensaje);
                                }
                            }
                            //costos
                            if (dc.Count != idi.Count)
                            {
                                // Row count mismatch; no row comparison follows.
                                string mensaje = "Nota de Venta/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Documento: " + dc.Count + "][Inventario: " + idi.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                                AgregarError(mensaje);
                            }
                            else
                            {
                                // Rows are paired by position and compared only when the product
                                // matches.
                                int x = 0;
                                foreach (Ixmezo.Clases.DetalleCompra d1 in dc)
                                {
                                    int y = 0;
                                    foreach (Ixmezo.Entidades.DetalleInventario d2 in idi)
                                    {
                                        if (x == y)
                                        {
                                            if (d1.ProductoId == d2.ProductoId)
                                            {
                                                // Same unit-cost and SubtotalNeto test as the other
                                                // purchase kinds.
                                                if ((d1.CostoUnitario != d2.CostoUnitario) || (d1.SubtotalNeto != d2.Total))
                                                {
                                                    string mensaje = "Nota de Venta/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "][Documento: " + d1.Total.ToString() + "][Inventario: " + d2.Total.ToString() + "][Diferencia: " + (d1.Total - d2.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";
                                                    AgregarError(mensaje);
                                                }
                                            }
                                        }
                                        y++;
                                    }
                                    x++;
                                }
                            }
                        }
                        else
                        {
                            // Missing inventory link for this document.
                            String mensaje = "Nota de Venta/Compra [" + compra.NombreEstadoDocumento + "][" + compra.FechaEmision.ToShortDateString() + "][" + compra.Serie + "-" + compra.Numero + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(mensaje);
                        }
                    }
                }
                //notas de credito en compra
                List<Ixmezo.Clases.ComprobantesNotaCreditoCompra> notasCreditoC = Ixmezo.Negocio.Compras.NotasCreditoCompra.Get().ConsultarComprobantesPorFecha(4, punto.PuntoEmisionId, fechaDesde, fechaHasta, false);
                // Purchase credit notes for this point, fetched with 4 as the first argument;
                // unlike purchases there is no Destino filter, so every returned note is examined.
                foreach (Ixmezo.Clases.ComprobantesNotaCreditoCompra notaCompra in notasCreditoC)
                {
                    // Inventory records linked to the credit note through NotaCreditoCompraId.
                    List<Ixmezo.Entidades.Inventario> nInventarios = Ixmezo.Negocio.Inventario.InventariosPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(notaCompra.NotaCreditoCompraId);
                    // With no linked inventory, the else branch still loads the note's rows and
                    // reports an error only when the note has rows, so a note with no detail rows
                    // and no kardex entry yields no message.
                    if (nInventarios.Count > 0)
                    {
                        // Rows of the first linked inventory record.
                        List<Ixmezo.Entidades.DetalleInventario> idi = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(nInventarios[0].InventarioId);
                        // Credit-note detail rows; when this list is empty the cost checks are
                        // skipped entirely, even if the inventory record has rows.
                        List<Ixmezo.Clases.DetalleNotaCreditoCompra> dc = Ixmezo.Negocio.Compras.DetalleNotaCreditoCompra.Get().Consultar(notaCompra.NotaCreditoCompraId);
                        //fechas
                        if ((nInventarios[0].FechaEmision != notaCompra.FechaEmision) && (nInventarios[0].FechaEmisionModificada.ToUpper().Equals("N")))
                        {
                            // Date mismatch for a purchase credit note; earlier inventory date is
                            // an error, later a warning.
                            string mensaje = "Nota/Crédito Compra/Inventario [" + notaCompra.NombreEstadoDocumento + "][" + notaCompra.FechaEmision.ToShortDateString() + "][" + notaCompra.Serie + "-" + notaCompra.Numero + "][Fecha Inventario: " + nInventarios[0].FechaEmision.ToShortDateString() + "][" + nInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(notaCompra.FechaEmision, nInventarios[0].FechaEmision);
                            if (nInventarios[0].FechaEmision < notaCompra.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        // Same rule for flag "S".
                        if ((nInventarios[0].FechaEmision != notaCompra.FechaEmision) && (nInventarios[0].FechaEmisionModificada.ToUpper().Equals("S")))
                        {
                            string mensaje = "Nota/Crédito Compra/Inventario [" + notaCompra.NombreEstadoDocumento + "][" + notaCompra.FechaEmision.ToShortDateString() + "][" + notaCompra.Serie + "-" + notaCompra.Numero + "][Fecha Inventario: " + nInventarios[0].FechaEmision.ToShortDateString() + "][" + nInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(notaCompra.FechaEmision, nInventarios[0].FechaEmision);
                            if (nInventarios[0].FechaEmision < notaCompra.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        //costos
                        if (dc.Count > 0)
                        {
                            // Count check only runs for notes that have at least one detail row;
                            // e.g. 2 note rows against 3 inventory rows gives this error.
                            if (dc.Count != idi.Count)
                            {
                                string mensaje = "Nota/Crédito/Compra [" + notaCompra.NombreEstadoDocumento + "][" + notaCompra.FechaEmision.ToShortDateString() + "][" + notaCompra.Serie + "-" + notaCompra.Numero + "][Documento: " + dc.Count + "][Inventario: " + idi.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                                AgregarError(mensaje);
                            }
                            else
                            {
                                // Positional pairing of note rows with inventory rows.
                                int x = 0;
                                foreach (Ixmezo.Clases.DetalleNotaCreditoCompra d1 in dc)
                                {
                                    int y = 0;
                                    foreach (Ixmezo.Entidades.DetalleInventario d2 in idi)
                                    {
                                        if (x == y)
                                        {
                                            if (d1.ProductoId == d2.ProductoId)
                                            {
                                                // The comparison uses the row's SubtotalNeto, and the
                                                // message shows SubtotalNeto and the difference
                                                // SubtotalNeto minus inventory Total.
                                                if ((d1.CostoUnitario != d2.CostoUnitario) || (d1.SubtotalNeto != d2.Total))
                                                {
                                                    string mensaje = "Nota/Crédito/Compra  [" + notaCompra.NombreEstadoDocumento + "][" + notaCompra.FechaEmision.ToShortDateString() + "][" + notaCompra.Serie + "-" + notaCompra.Numero + "][Documento: " + d1.SubtotalNeto.ToString() + "][Inventario: " + d2.Total.ToString() + "][Diferencia: " + (d1.SubtotalNeto - d2.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";
                                                    AgregarError(mensaje);
                                                }
                                            }
                                        }
                                        y++;
                                    }
                                    x++;
                                }
                            }
                        }

                    }
                    else
                    {
                        // Note rows are loaded here only to decide whether the missing inventory
                        // link matters.
                        List<Ixmezo.Clases.DetalleNotaCreditoCompra> dc = Ixmezo.Negocio.Compras.DetalleNotaCreditoCompra.Get().Consultar(notaCompra.NotaCreditoCompraId);
                        // Rows present but no inventory record is an error; a note without rows is
                        // passed over silently.
                        if (dc.Count > 0)
                        {
                            String mensaje = "Nota/Crédito/Compra [" + notaCompra.NombreEstadoDocumento + "][" + notaCompra.FechaEmision.ToShortDateString() + "][" + notaCompra.Serie + "-" + notaCompra.Numero + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(mensaje);
                        }
                    }
                }
                //ventas
                //facturas
                List<Ixmezo.Clases.ComprobantesVenta> facturasVentas = Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarComprobantesPorFecha(6, punto.PuntoEmisionId, fechaDesde, fechaHasta, false);
                // Sales invoices for this point, fetched with 6 as the first argument; each is
                // checked without any destination filter.
                foreach (Ixmezo.Clases.ComprobantesVenta fv in facturasVentas)
                {
                    // Inventory records created from this sale, looked up by VentaId.
                    List<Ixmezo.Entidades.Inventario> fvInventarios = Ixmezo.Negocio.Inventario.InventarioPorVenta.Get().ConsultarPorVenta(fv.VentaId);
                    if (fvInventarios.Count > 0)
                    {
                        List<Ixmezo.Entidades.DetalleInventario> idi = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(fvInventarios[0].InventarioId);
                        // Sale detail rows compared against the first inventory record's rows.
                        List<Ixmezo.Clases.DetalleVenta> dc = Ixmezo.Negocio.Ventas.DetalleVenta.Get().Consultar(fv.VentaId);
                        //fechas
                        if ((fvInventarios[0].FechaEmision != fv.FechaEmision) && (fvInventarios[0].FechaEmisionModificada.ToUpper().Equals("N")))
                        {
                            // Date mismatch for a sales invoice; inventory earlier than the
                            // invoice is an error, later a warning.
                            string mensaje = "Factura/Venta Inventario [" + fv.NombreEstadoDocumento + "][" + fv.FechaEmision.ToShortDateString() + "][" + fv.Serie + "-" + fv.Numero + "][Fecha Inventario: " + fvInventarios[0].FechaEmision.ToShortDateString() + "][" + fvInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(fv.FechaEmision, fvInventarios[0].FechaEmision);
                            if (fvInventarios[0].FechaEmision < fv.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        // Same check when the flag is "S".
                        if ((fvInventarios[0].FechaEmision != fv.FechaEmision) && (fvInventarios[0].FechaEmisionModificada.ToUpper().Equals("S")))
                        {
                            string mensaje = "Factura/Venta Inventario [" + fv.NombreEstadoDocumento + "][" + fv.FechaEmision.ToShortDateString() + "][" + fv.Serie + "-" + fv.Numero + "][Fecha Inventario: " + fvInventarios[0].FechaEmision.ToShortDateString() + "][" + fvInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(fv.FechaEmision, fvInventarios[0].FechaEmision);
                            if (fvInventarios[0].FechaEmision < fv.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        //costos
                        if (dc.Count != idi.Count)
                        {
                            // Count mismatch between sale rows and inventory rows; a sale with
                            // zero rows and an inventory record with zero rows passes this test
                            // and has nothing to compare.
                            string mensaje = "Factura/Venta [" + fv.NombreEstadoDocumento + "][" + fv.FechaEmision.ToShortDateString() + "][" + fv.Serie + "-" + fv.Numero + "][Documento: " + dc.Count + "][Inventario: " + idi.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                            AgregarError(mensaje);
                        }
                        else
                        {
                            // Sale rows are paired with inventory rows by position.
                            int x = 0;
                            foreach (Ixmezo.Clases.DetalleVenta d1 in dc)
                            {
                                int y = 0;
                                foreach (Ixmezo.Entidades.DetalleInventario d2 in idi)
                                {
                                    if (x == y)
                                    {
                                        if (d1.ProductoId == d2.ProductoId)
                                        {
                                            // For sales the row's TotalCosto, not a sale amount,
                                            // is compared with the inventory Total along with
                                            // CostoUnitario; the message shows TotalCosto, the
                                            // inventory Total and TotalCosto minus Total.
                                            if ((d1.CostoUnitario != d2.CostoUnitario) || (d1.TotalCosto != d2.Total))
                                            {
                                                string mensaje = "Factura/Venta [" + fv.NombreEstadoDocumento + "][" + fv.FechaEmision.ToShortDateString() + "][" + fv.Serie + "-" + fv.Numero + "][Documento: " + d1.TotalCosto.ToString() + "][Inventario: " + d2.Total.ToString() + "][Diferencia: " + (d1.TotalCosto - d2.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";
                                                AgregarError(mensaje);
                                            }
                                        }
                                    }
                                    y++;
                                }
                                x++;
                            }
                        }
                    }
                    else
                    {
                        // Every sales invoice in the range without a linked inventory record gets
                        // this error, regardless of its row count.
                        String mensaje = "Factura/Venta [" + fv.NombreEstadoDocumento + "][" + fv.FechaEmision.ToShortDateString() + "][" + fv.Serie + "-" + fv.Numero + "] NO TIENE DOCUMENTO E INVENTARIO.";
                        AgregarError(mensaje);
                    }
                }
                //notas de credito venta
                List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> notasCreditoV = Ixmezo.Negocio.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorFecha(7, punto.PuntoEmisionId, fechaDesde, fechaHasta, false);
                // Sales credit notes for this point, fetched with 7 as the first argument.
                foreach (Ixmezo.Clases.ComprobantesNotaCreditoVenta ncv in notasCreditoV)
                {
                    // Inventory records linked to the sales credit note by NotaCreditoVentaId.
                    List<Ixmezo.Entidades.Inventario> nvInventarios = Ixmezo.Negocio.Inventario.InventarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(ncv.NotaCreditoVentaId);
                    if (nvInventarios.Count > 0)
                    {
                        // Rows of the first linked inventory record.
                        List<Ixmezo.Entidades.DetalleInventario> idi = Ixmezo.Negocio.Inventario.DetalleInventario.Get().Consultar(nvInventarios[0].InventarioId);
                        List<Ixmezo.Clases.DetalleNotaCreditoVenta> dc = Ixmezo.Negocio.Ventas.DetalleNotaCreditoVenta.Get().Consultar(ncv.NotaCreditoVentaId);
                        //fechas
                        if ((nvInventarios[0].FechaEmision != ncv.FechaEmision) && (nvInventarios[0].FechaEmisionModificada.ToUpper().Equals("N")))
                        {
                            // Date mismatch message; severity follows the same comparison of
                            // inventory date against note date.
                            string mensaje = "Nota/Crédito Venta /Inventario [" + ncv.NombreEstadoDocumento + "][" + ncv.FechaEmision.ToShortDateString() + "][" + ncv.Serie + "-" + ncv.Numero + "][Fecha Inventario: " + nvInventarios[0].FechaEmision.ToShortDateString() + "][" + nvInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(ncv.FechaEmision, nvInventarios[0].FechaEmision);
                            if (nvInventarios[0].FechaEmision < ncv.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        // Same check for flag "S".
                        if ((nvInventarios[0].FechaEmision != ncv.FechaEmision) && (nvInventarios[0].FechaEmisionModificada.ToUpper().Equals("S")))
                        {
                            string mensaje = "Nota/Crédito Venta /Inventario [" + ncv.NombreEstadoDocumento + "][" + ncv.FechaEmision.ToShortDateString() + "][" + ncv.Serie + "-" + ncv.Numero + "][Fecha Inventario: " + nvInventarios[0].FechaEmision.ToShortDateString() + "][" + nvInventarios[0].FechaEmisionModificada + "] DIFERENCIAS FECHAS DOCUMENTO Y KARDEX. " + df(ncv.FechaEmision, nvInventarios[0].FechaEmision);
                            if (nvInventarios[0].FechaEmision < ncv.FechaEmision)
                            {
                                AgregarError(mensaje);
                            }
                            else
                            {
                                AgregarAdvertencia(mensaje);
                            }
                        }
                        //costos
                        if (dc.Count > 0)
                        {
                            // Runs only for notes with detail rows; a note with rows but a
                            // different number of inventory rows gets this error.
                            if (dc.Count != idi.Count)
                            {
                                string mensaje = "Nota/Crédito/Venta [" + ncv.NombreEstadoDocumento + "][" + ncv.FechaEmision.ToShortDateString() + "][" + ncv.Serie + "-" + ncv.Numero + "][Documento: " + dc.Count + "][Inventario: " + idi.Count + "] TIENE DIFERENCIAS DE REGISTROS ENTRE DOCUMENTO E INVENTARIO.";
                                AgregarError(mensaje);
                            }
                            else
                            {
                                // Positional pairing, as for the other documents.
                                int x = 0;
                                foreach (Ixmezo.Clases.DetalleNotaCreditoVenta d1 in dc)
                                {
                                    int y = 0;
                                    foreach (Ixmezo.Entidades.DetalleInventario d2 in idi)
                                    {
                                        if (x == y)
                                        {
                                            if (d1.ProductoId == d2.ProductoId)
                                            {
                                                // Compares unit cost and TotalCosto of the note row
                                                // with the paired inventory row; the message reports
                                                // TotalCosto minus the inventory Total.
                                                if ((d1.CostoUnitario != d2.CostoUnitario) || (d1.TotalCosto != d2.Total))
                                                {
                                                    string mensaje = "Nota/Crédito/Venta  [" + ncv.NombreEstadoDocumento + "][" + ncv.FechaEmision.ToShortDateString() + "][" + ncv.Serie + "-" + ncv.Numero + "][Documento: " + d1.TotalCosto.ToString() + "][Inventario: " + d2.Total.ToString() + "][Diferencia: " + (d1.TotalCosto - d2.Total) + "] TIENE DIFERENCIAS EN TOTAL ENTRE DOCUMENTO E INVENTARIO.";
                                                    AgregarError(mensaje);
                                                }
                                            }
                                        }
                                        y++;
                                    }
                                    x++;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Rows are loaded only to decide whether the missing inventory record
                        // should be reported.
                        List<Ixmezo.Clases.DetalleNotaCreditoVenta> dc = Ixmezo.Negocio.Ventas.DetalleNotaCreditoVenta.Get().Consultar(ncv.NotaCreditoVentaId);
                        // As with purchase credit notes, only notes that have detail rows are
                        // reported when no inventory record is linked.
                        if (dc.Count > 0)
                        {
                            String mensaje = "Nota/Crédito/Venta [" + ncv.NombreEstadoDocumento + "][" + ncv.FechaEmision.ToShortDateString() + "][" + ncv.Serie + "-" + ncv.Numero + "] NO TIENE DOCUMENTO E INVENTARIO.";
                            AgregarError(mensaje);
                        }
                    }
                }
            }//for
        }//private void DiferenciasDocumentosIventario(DateTime fechaDesde, DateTime fechaHasta)
    }
}

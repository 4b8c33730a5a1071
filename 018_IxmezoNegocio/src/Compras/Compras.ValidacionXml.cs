/*
 * Reads a per-period XML export of purchases and, only when the current database is the one named
 * in the guard, either rewrites the stored line items of matching purchases or logs which exported
 * purchases have no stored counterpart. Both methods load the file into a DataSet with DTD
 * processing prohibited, switch the thread culture to es-PE, then walk the "compra" table. Each
 * purchase is looked up by series and number under the COMPRAS_LIQUIDACION document type. The
 * detail-rewriting method pairs XML detail rows with stored DetalleCompra rows by position, so the
 * nth XML detail of a purchase overwrites the nth stored row in DetalleCompraId order.
 */
using Ixmezo.Datos;
using Ixmezo.Datos.Contabilidad;
using Ixmezo.Datos.Sistema;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Ixmezo.Negocio.Compras
{
    public partial class Compras
    {
        /// <summary>
        /// DETALLE DE COMPRAS SYVEVAN
        /// </summary>
        public void ValidarDetalleCompraComprasSyvevanBkp(int periodoContable)
        {
            // Any other database returns at once, with no file read and no changes; the comparison
            // is an exact string.Equals.
            if (!Variables.BaseDatos.Equals("db023"))
            {
                return;
            }

            // The file name is the period number, so period 5 reads C:\ComprasSyvevan\5.xml. A
            // missing file throws here, before the try block, so it is not wrapped in
            // NegocioException.
            string rutaarchivo = "C:\\ComprasSyvevan\\" + periodoContable.ToString() + ".xml";
            System.Data.DataSet dsxml = new System.Data.DataSet();
            // With DTDs prohibited and no resolver, the reader neither processes document type
            // declarations nor fetches external resources; a file that contains a DTD makes
            // ReadXml throw an XmlException.
            XmlReaderSettings xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (XmlReader xmlReader = XmlReader.Create(rutaarchivo, xmlSettings))
            {
                // ReadXml infers tables from element names. The loop below expects tables named
                // "compra" and "detalleCompra" with the columns it indexes; a missing table
                // surfaces inside the try and is rethrown as NegocioException.
                dsxml.ReadXml(xmlReader);
            }
            // The culture is set after reading, so it governs the Convert.ToDateTime,
            // Convert.ToDecimal and decimal.ToString calls in the loop; the change stays on the
            // calling thread after the method returns.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            // msg is never assigned, so a NegocioException carries the caught message followed by
            // a single space.
            string msg = null;
            try
            {
                // Each XML purchase runs inside its own try block, so a bad row logs "Excepcion"
                // and the loop moves on to the next purchase.
                for (int i = 0; i < dsxml.Tables["compra"].Rows.Count; i++)
                {
                    Utilitarios.Log.Escribir("Periodo: " + periodoContable.ToString() + " compra indice " + i.ToString());
                    Utilitarios.Log.Escribir("Compra: " + dsxml.Tables["compra"].Rows[i]["compraId"].ToString());
                    try
                    {
                        // Rows whose compraId is zero or negative are skipped without logging; a
                        // non-numeric compraId throws and is logged by the per-purchase catch.
                        if (Convert.ToInt32(dsxml.Tables["compra"].Rows[i]["compraId"].ToString()) > 0)
                        {
                            // The date, subtotal and identification are used only to choose among
                            // candidates when the lookup returns more than one stored purchase.
                            DateTime fechaEmision = Convert.ToDateTime(dsxml.Tables["compra"].Rows[i]["Fechaemision"].ToString());
                            string serieReferencia = dsxml.Tables["compra"].Rows[i]["SerieReferencia"].ToString();
                            string numeroReferencia = dsxml.Tables["compra"].Rows[i]["NumeroReferencia"].ToString();
                            string identificacion = dsxml.Tables["compra"].Rows[i]["Identificacion"].ToString();
                            decimal subtotal = Convert.ToDecimal(dsxml.Tables["compra"].Rows[i]["Subtotal"].ToString());
                            Utilitarios.Log.Escribir("Compra: " + serieReferencia + "-" + numeroReferencia);
                            // The number of stored purchases with this series and number decides
                            // the branch: several go through extra matching, exactly one is
                            // updated directly, and none is only logged.
                            System.Collections.Generic.List<Entidades.Compra> lstCompra = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumeroReferencia((int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION, serieReferencia, numeroReferencia);
                            if (lstCompra.Count > 1)
                            {
                                Utilitarios.Log.Escribir("REGISTROS CONSULTADOS MAYOR A 1: -" + serieReferencia + "-" + numeroReferencia + "-" + lstCompra.Count.ToString());
                                bool idFound = false;
                                foreach (Compra item in lstCompra)
                                {
                                    Utilitarios.Log.Escribir("FechaEmision: " + fechaEmision.ToString() + "-" + item.FechaEmision.ToString());
                                    Utilitarios.Log.Escribir("Subtotal: " + subtotal.ToString() + "_" + item.Subtotal.ToString());
                                    // Logs the text before the first '.' of each subtotal, which
                                    // is exactly what the comparison below uses.
                                    Utilitarios.Log.Escribir("Subtotal: " + subtotal.ToString().Split('.')[0] + "_" + item.Subtotal.ToString().Split('.')[0]);
                                    // A candidate matches on exact DateTime equality, time
                                    // included, and on equal text before the first '.' of both
                                    // subtotals. For example, 118.40 and 118.95 both give "118"
                                    // and match, while 118.40 and 119.00 do not.
                                    if (item.FechaEmision == fechaEmision && item.Subtotal.ToString().Split('.')[0] == subtotal.ToString().Split('.')[0])
                                    {
                                        System.Collections.Generic.List<Tercero> terceroLst = Terceros.Get().Consultar(item.TerceroId);
                                        // The party's identification must also agree on its first
                                        // 10 characters. Substring throws if either value is
                                        // shorter than 10, and terceroLst[0] throws if the lookup
                                        // is empty; either failure ends this purchase through the
                                        // per-purchase catch.
                                        if (terceroLst[0].Identificacion.Substring(0, 10) == identificacion.Substring(0, 10))
                                        {
                                            // idFound is declared once per purchase and never
                                            // reset, so after the first full match every later
                                            // candidate that passes the date and subtotal test
                                            // also logs "ID FOUND".
                                            idFound = true;
                                            int compraId = item.CompraId;
                                            // detCompraI counts the XML detail rows already seen
                                            // for this purchase and is the position of the stored
                                            // row that the next one overwrites.
                                            int detCompraI = 0;
                                            for (int e = 0; e < dsxml.Tables["detalleCompra"].Rows.Count; e++)
                                            {
                                                // Detail rows are tied to their header through the
                                                // XML's own compraId, not the stored CompraId found
                                                // above.
                                                if (Convert.ToInt32(dsxml.Tables["detalleCompra"].Rows[e]["compraId"].ToString()) == Convert.ToInt32(dsxml.Tables["compra"].Rows[i]["compraId"].ToString()))
                                                {
                                                    decimal cu = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["Cantidad"].ToString());
                                                    decimal cop = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["CantidadOptima"].ToString());
                                                    decimal cosuni = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["CostoUnitario"].ToString());
                                                    decimal prunit = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["PrecioUnitario"].ToString());
                                                    decimal porcendesc = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["PorcentajeDescuento"].ToString());
                                                    decimal subt = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["Subtotal"].ToString());
                                                    decimal descuu = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["DescuentoUnitario"].ToString());
                                                    decimal subtdesc = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["SubTotalDescuento"].ToString());
                                                    decimal subtneto = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["SubTotalNeto"].ToString());
                                                    decimal total = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["Total"].ToString());
                                                    // The stored rows are queried again for each XML
                                                    // detail row; ordering by DetalleCompraId keeps the
                                                    // position mapping consistent between queries.
                                                    string query = "SELECT * FROM DetalleCompra WHERE CompraId = " + compraId.ToString() + " ORDER BY DetalleCompraId ASC;";
                                                    System.Data.DataSet ds = Ixmezo.Datos.BaseDatos.Get().ExecuteQueryDataSetDirect(query);
                                                    for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                                                    {
                                                        // Only the stored row at position detCompraI is
                                                        // touched. For example, the third matching XML
                                                        // detail (detCompraI 2) updates the third stored
                                                        // row. Extra XML details beyond the stored count
                                                        // update nothing, and stored rows beyond the XML
                                                        // count are left as they are.
                                                        if (detCompraI == a)
                                                        {
                                                            try
                                                            {
                                                                int idDetCompra = Convert.ToInt32(ds.Tables[0].Rows[a]["DetalleCompraId"].ToString());
                                                                // Writes nine numeric columns taken from the XML
                                                                // detail row; each value's text comes from
                                                                // decimal.ToString under the es-PE culture set
                                                                // above.
                                                                query = "UPDATE DetalleCompra SET CostoUnitario = " + cosuni.ToString() + ", Cantidad = " + cu.ToString() + ", CantidadOptima = " + cop.ToString() + ", PorcentajeDescuento = " + porcendesc.ToString() + ", Subtotal = " + subt.ToString() + ", DescuentoUnitario = " + descuu.ToString() + ", SubtotalDescuento = " + subtdesc.ToString() + ", SubtotalNeto = " + subtneto.ToString() + ", Total = " + total.ToString() + " WHERE DetalleCompraId = " + idDetCompra.ToString() + ";";
                                                                Utilitarios.Log.Escribir(query);
                                                                // Each row update runs in its own transaction: start
                                                                // it, execute, then confirm with the flag
                                                                // IniciarTransaccion returned. If Execute throws,
                                                                // ConfirmarTransaccion is not called; the error is
                                                                // logged and the loop continues with the next stored
                                                                // row.
                                                                bool exitoTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                                                                Ixmezo.Datos.BaseDatos.Get().Execute(query);
                                                                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(exitoTransaccion);
                                                                Utilitarios.Log.Escribir("OK");
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                Utilitarios.Log.Escribir("ERROR: " + ex.Message);
                                                            }
                                                        }
                                                    }
                                                    detCompraI++;
                                                }
                                            }
                                        }
                                        // Logged once for every candidate that passed the date and
                                        // subtotal test, whether or not its identification
                                        // matched.
                                        if (idFound)
                                        {
                                            Utilitarios.Log.Escribir("ID FOUND");
                                        }
                                        else
                                        {
                                            Utilitarios.Log.Escribir("ID NOT FOUND");
                                        }
                                    }
                                }
                            }
                            else if (lstCompra.Count == 1)
                            {
                                // With a single stored purchase there is no date, subtotal or
                                // identification check; its lines are overwritten with the same
                                // positional pairing used in the branch above.
                                int compraId = lstCompra[0].CompraId;
                                int detCompraI = 0;
                                for (int e = 0; e < dsxml.Tables["detalleCompra"].Rows.Count; e++)
                                {
                                    if (Convert.ToInt32(dsxml.Tables["detalleCompra"].Rows[e]["compraId"].ToString()) == Convert.ToInt32(dsxml.Tables["compra"].Rows[i]["compraId"].ToString()))
                                    {
                                        decimal cu = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["Cantidad"].ToString());
                                        decimal cop = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["CantidadOptima"].ToString());
                                        decimal cosuni = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["CostoUnitario"].ToString());
                                        decimal prunit = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["PrecioUnitario"].ToString());
                                        decimal porcendesc = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["PorcentajeDescuento"].ToString());
                                        decimal subt = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["Subtotal"].ToString());
                                        decimal descuu = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["DescuentoUnitario"].ToString());
                                        decimal subtdesc = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["SubTotalDescuento"].ToString());
                                        decimal subtneto = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["SubTotalNeto"].ToString());
                                        decimal total = Convert.ToDecimal(dsxml.Tables["detalleCompra"].Rows[e]["Total"].ToString());
                                        string query = "SELECT * FROM DetalleCompra WHERE CompraId = " + compraId.ToString() + " ORDER BY DetalleCompraId ASC;";
                                        System.Data.DataSet ds = Ixmezo.Datos.BaseDatos.Get().ExecuteQueryDataSetDirect(query);
                                        for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                                        {
                                            if (detCompraI == a)
                                            {
                                                try
                                                {
                                                    int idDetCompra = Convert.ToInt32(ds.Tables[0].Rows[a]["DetalleCompraId"].ToString());
                                                    query = "UPDATE DetalleCompra SET CostoUnitario = " + cosuni.ToString() + ", Cantidad = " + cu.ToString() + ", CantidadOptima = " + cop.ToString() + ", PorcentajeDescuento = " + porcendesc.ToString() + ", Subtotal = " + subt.ToString() + ", DescuentoUnitario = " + descuu.ToString() + ", SubtotalDescuento = " + subtdesc.ToString() + ", SubtotalNeto = " + subtneto.ToString() + ", Total = " + total.ToString() + " WHERE DetalleCompraId = " + idDetCompra.ToString() + ";";
                                                    Utilitarios.Log.Escribir(query);
                                                    bool exitoTransaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                                                    Ixmezo.Datos.BaseDatos.Get().Execute(query);
                                                    Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(exitoTransaccion);
                                                    Utilitarios.Log.Escribir("OK");
                                                }
                                                catch (Exception ex)
                                                {
                                                    Utilitarios.Log.Escribir("ERROR: " + ex.Message);
                                                }
                                            }
                                        }
                                        detCompraI++;
                                    }
                                }
                                // Logged once the details are processed, however many of the row
                                // updates succeeded.
                                Utilitarios.Log.Escribir("COMPRA FOUND");
                            }
                            else
                            {
                                // No stored purchase has this series and number, so nothing is
                                // written.
                                Utilitarios.Log.Escribir("COMPRA NOT FOUND");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Utilitarios.Log.Escribir("Excepcion: " + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                // Reached only for failures outside the per-purchase handler, such as a missing
                // "compra" table in the file.
                throw new NegocioException(e.Message + " " + msg);
            }
        }
        /// <summary>
        /// COMPRAS SYVEVAN
        /// </summary>
        public void ValidarComprasSyvevan(int periodoContable)
        {
            // Same database guard as the detail method: any other database returns without reading
            // the file.
            if (!Variables.BaseDatos.Equals("db023"))
            {
                return;
            }

            // Same per-period path, and a missing file likewise throws before the try block.
            string rutaarchivo = "C:\\ComprasSyvevan\\" + periodoContable.ToString() + ".xml";
            System.Data.DataSet dsxml = new System.Data.DataSet();
            XmlReaderSettings xmlSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            using (XmlReader xmlReader = XmlReader.Create(rutaarchivo, xmlSettings))
            {
                dsxml.ReadXml(xmlReader);
            }
            // Set to match the detail method; no value parsed in this method goes through
            // culture-dependent conversion other than the compraId check.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
            string msg = null;
            try
            {
                // Logs the number of purchases in the file before checking them, so the log shows
                // how many rows were examined.
                Utilitarios.Log.Escribir("Periodo: " + periodoContable.ToString() + ", Compras: " + dsxml.Tables["compra"].Rows.Count.ToString());
                for (int i = 0; i < dsxml.Tables["compra"].Rows.Count; i++)
                {
                    // Unlike the detail method there is no per-purchase try, so a non-numeric
                    // compraId or a failed lookup stops the whole loop and becomes a
                    // NegocioException.
                    if (Convert.ToInt32(dsxml.Tables["compra"].Rows[i]["compraId"].ToString()) > 0)
                    {
                        string serieReferencia = dsxml.Tables["compra"].Rows[i]["SerieReferencia"].ToString();
                        string numeroReferencia = dsxml.Tables["compra"].Rows[i]["NumeroReferencia"].ToString();
                        // This is the same series-and-number lookup the detail method uses, so
                        // both methods agree on which purchases count as present.
                        System.Collections.Generic.List<Entidades.Compra> lstCompra = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumeroReferencia((int)Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION, serieReferencia, numeroReferencia);
                        // Only absence is reported; one or several stored matches are both treated
                        // as present, and this method never writes to the database.
                        if (!(lstCompra.Count > 0))
                        {
                            Utilitarios.Log.Escribir(serieReferencia + "-" + numeroReferencia + "- No Existe. " + periodoContable.ToString());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The message is the caught message plus a trailing space, since msg is never set.
                throw new NegocioException(e.Message + " " + msg);
            }
        }

    }
}

/*
 * Maps a document type and a voucher id either to the matching read-only consultation form or, for
 * inventory-moving documents, to the form that shows the inventory record behind the voucher. Both
 * static methods compare documentoId against values of the Documentos enum cast to int and receive
 * the voucher id unchanged. Ver opens the consultation form directly. Kardex first asks a
 * business-layer query for the inventory rows of that voucher, then opens the inventory document
 * form for the first row. Every form is shown modally and disposed when its dialog closes, so each
 * call blocks until the user closes the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// Stateless holder of the two static entry points; no instance is needed or used.
    /// </summary>
    public class Comprobantes
    {
        /// <summary>
        /// Tests the document type in a chain of separate if statements rather than else-if, so
        /// every test runs even after a form has been shown. An id that matches no branch returns
        /// without showing anything and without reporting an error. Each branch passes
        /// comprobanteId straight to the form constructor, which is left to load the record.
        /// </summary>
        public static void Ver(int documentoId, int comprobanteId)
        {
            // Inventory documents: other receipts, other issues, scale weighings and product
            // transformations each have their own consultation form.
            if (documentoId == (int)Documentos.OtrosIngresos)
            {
                using (var frm = new Ixmezo.Winforms.Inventario.frmConsultaOtrosIngresos(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.OtrosEgresos)
            {
                using (var frm = new Ixmezo.Winforms.Inventario.frmConsultaOtrosEgresos(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.Pesos)
            {
                using (var frm = new Ixmezo.Winforms.Inventario.frmConsultaPesoBascula(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.TransformacionProducto)
            {
                using (var frm = new Ixmezo.Winforms.Inventario.frmConsultaTransformacionProducto(comprobanteId)) { frm.ShowDialog(); }
            }

            // Purchases, purchase services and purchase consignments all open frmConsultaCompra.
            // That one form has to handle all three voucher kinds.
            if (documentoId == (int)Documentos.Compra)
            {
                using (var frm = new Ixmezo.Winforms.Compras.frmConsultaCompra(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.ServicioCompra)
            {
                using (var frm = new Ixmezo.Winforms.Compras.frmConsultaCompra(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.ConsignacionCompra)
            {
                using (var frm = new Ixmezo.Winforms.Compras.frmConsultaCompra(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.NotaCreditoCompra)
            {
                using (var frm = new Ixmezo.Winforms.Compras.frmConsultaNotaCreditoCompra(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.NotaDebitoCompra)
            {
                using (var frm = new Ixmezo.Winforms.Compras.frmConsultaNotaDebitoCompra(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.Retenciones)
            {
                using (var frm = new Ixmezo.Winforms.Compras.frmConsultaRetencionImpuesto(comprobanteId)) { frm.ShowDialog(); }
            }

            // Sales and consignment both open frmConsultaVentas. The same form serves two document
            // types, as with purchases.
            if (documentoId == (int)Documentos.Ventas)
            {
                using (var frm = new Ixmezo.Winforms.Ventas.frmConsultaVentas(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.Consignacion)
            {
                using (var frm = new Ixmezo.Winforms.Ventas.frmConsultaVentas(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.NotaCreditoVenta)
            {
                using (var frm = new Ixmezo.Winforms.Ventas.frmConsultaNotaCreditoVenta(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.NotaDebitoVenta)
            {
                using (var frm = new Ixmezo.Winforms.Ventas.frmConsultaNotaDebitoVenta(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.Proforma)
            {
                using (var frm = new Ixmezo.Winforms.Ventas.frmConsultaProforma(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.Pedidos)
            {
                using (var frm = new Ixmezo.Winforms.Pedidos.frmConsultaPedidos(comprobanteId)) { frm.ShowDialog(); }
            }

            // All five accounts-payable subtypes share one form. Adding a new payable subtype
            // means extending this condition, or the call falls through silently.
            if (documentoId == (int)Documentos.CuentasPorPagarInterno || documentoId == (int)Documentos.CuentasPorPagarMercadería || documentoId == (int)Documentos.CuentasPorPagarNota || documentoId == (int)Documentos.CuentasPorPagarCompra || documentoId == (int)Documentos.CuentasPorPagarAnticipo)
            {
                using (var frm = new Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(comprobanteId)) { frm.ShowDialog(); }
            }

            // The six accounts-receivable subtypes likewise share one consultation form.
            if (documentoId == (int)Documentos.CuentasPorCobrarInterno || documentoId == (int)Documentos.CuentasPorCobrarMercadería || documentoId == (int)Documentos.CuentasPorCobrarVenta || documentoId == (int)Documentos.CuentasPorCobrarNotaOtros || documentoId == (int)Documentos.CuentasPorCobrarFactoring || documentoId == (int)Documentos.CuentasPorCobrarAnticipo)
            {
                using (var frm = new Ixmezo.Winforms.CuentasPorCobrar.frmConsultaDocumentoCuentaPorCobrar(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.DocumentoCaja)
            {
                using (var frm = new Ixmezo.Winforms.Contabilidad.frmConsultaDocumentoCaja(comprobanteId)) { frm.ShowDialog(); }
            }

            // Cash movements reuse the cash-document form opened in the previous branch.
            if (documentoId == (int)Documentos.MovimientoCaja)
            {
                using (var frm = new Ixmezo.Winforms.Contabilidad.frmConsultaDocumentoCaja(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.DebitoBancario)
            {
                using (var frm = new Ixmezo.Winforms.Banco.frmConsultaCheque(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.DebitoBancarioACtaProveedor)
            {
                using (var frm = new Ixmezo.Winforms.Banco.frmConsultaDeposito(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.RetiroBancoConfianza)
            {
                using (var frm = new Ixmezo.Winforms.Banco.frmConsultaRetiro(comprobanteId)) { frm.ShowDialog(); }
            }

            // Bank debit notes and bank credit notes, in this branch and the next, share
            // frmConsultaNotaDebitoCredito.
            if (documentoId == (int)Documentos.NotaDebitoBancario)
            {
                using (var frm = new Ixmezo.Winforms.Banco.frmConsultaNotaDebitoCredito(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.NotaCreditoBancario)
            {
                using (var frm = new Ixmezo.Winforms.Banco.frmConsultaNotaDebitoCredito(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.Remision)
            {
                using (var frm = new Ixmezo.Winforms.Remisiones.frmConsultaRemision(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.ComprobanteDiario)
            {
                using (var frm = new Ixmezo.Winforms.Contabilidad.frmConsultaComprobanteDiario(comprobanteId)) { frm.ShowDialog(); }
            }

            if (documentoId == (int)Documentos.OrdenProduccion)
            {
                using (var frm = new Ixmezo.Winforms.Produccion.frmConsultaOrdenProduccion(comprobanteId)) { frm.ShowDialog(); }
            }

        }

        /// <summary>
        /// Opens the inventory record created by an inventory-affecting voucher, not the voucher
        /// itself. It handles only the document types tested below and throws for all others. A
        /// purchase with comprobanteId 120, for example, queries the purchase inventory rows for
        /// 120 and opens the form for the first row's InventarioId.
        /// </summary>
        public static void Kardex(int documentoId, int comprobanteId)
        {
            // Starts as an empty list so that an unmatched document type still reaches the count
            // check below instead of a null reference. Types not listed here, such as Pesos or
            // Remision, end in the exception.
            List<Ixmezo.Entidades.Inventario> inventarios = new List<Ixmezo.Entidades.Inventario>();

            if (documentoId == (int)Documentos.OtrosIngresos)
            {
                inventarios = Ixmezo.Negocio.Inventario.InventariosPorOtrosIngresos.Get().ConsultarPorOtrosIngresos(comprobanteId);
            }

            if (documentoId == (int)Documentos.OtrosEgresos)
            {
                inventarios = Ixmezo.Negocio.Inventario.InventariosPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(comprobanteId);
            }

            // The three purchase variants read their inventory rows through the same purchase
            // query, mirroring how Ver gives them one form.
            if (documentoId == (int)Documentos.Compra || documentoId == (int)Documentos.ConsignacionCompra || documentoId == (int)Documentos.ServicioCompra)
            {
                inventarios = Ixmezo.Negocio.Inventario.InventariosPorCompra.Get().ConsultarPorCompra(comprobanteId);
            }

            if (documentoId == (int)Documentos.NotaCreditoCompra)
            {
                inventarios = Ixmezo.Negocio.Inventario.InventariosPorNotaCreditoCompra.Get().ConsultarPorNotaCreditoCompra(comprobanteId);
            }

            // Sales and consignment share the sales inventory query.
            if (documentoId == (int)Documentos.Ventas || documentoId == (int)Documentos.Consignacion)
            {
                inventarios = Ixmezo.Negocio.Inventario.InventarioPorVenta.Get().ConsultarPorVenta(comprobanteId);
            }

            if (documentoId == (int)Documentos.NotaCreditoVenta)
            {
                inventarios = Ixmezo.Negocio.Inventario.InventarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(comprobanteId);
            }

            // Zero rows covers two cases: an unsupported document type, and a supported voucher
            // that has no inventory record.
            if (inventarios.Count == 0)
            {
                // The message joins both ids with a hyphen; documentoId 3 and comprobanteId 120
                // give a message ending in "3-120". A plain Exception is thrown, so callers must
                // catch it to avoid an unhandled error.
                throw new Exception("Documento de inventario no existe: " + documentoId.ToString() + "-" + comprobanteId.ToString());
            }

            // Only the first row's InventarioId is used, so rows after the first do not change
            // which record is shown.
            using (var frm = new Ixmezo.Winforms.Inventario.frmConsultaDocumentoInventario(inventarios[0].InventarioId)) { frm.ShowDialog(); }
        }
    }
}

/*
 * Event handlers for a modal form that shows one purchase, held in _Compra, and its detail lines,
 * held in _Detalle and shown in grdDetalle. Most handlers open another modal dialog keyed by the
 * purchase's DocumentoId and CompraId. After a dialog returns OkReturn, some handlers reload the
 * form through MostrarDatos or only the lines through ConsultarDetalle. Line actions read
 * grdDetalle.CurrentRow.Index and use it as an index into _Detalle, so the grid rows and the list
 * must stay in the same order. The up and down buttons move through the listing grid of the form
 * held in _frmComprobantes. Most handlers catch exceptions and show them in a message box titled
 * with Variables.TituloAplicacion.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Inventario.Winforms;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmConsultaCompra : Ixmezo.Winforms.Formularios.Modal
    {
        /// <summary>
        /// Chooses which voucher to print. Liquidation purchases go through frmImpresionComprobante
        /// with their own document id, and the other purchases print their linked journal entry.
        /// </summary>
        void Imprimir()
        {
            try
            {
                // For a liquidation, the four-argument constructor, which takes the supplier's
                // group, is used only when the Gestionar_Recargo_Grupos_Terceros_Compra parameter
                // is "S" and the supplier's first group has RecargoCompra set to "S". Every other
                // path uses the two-argument constructor.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        // If the supplier belongs to several groups, only the first one returned
                        // is checked for the surcharge flag.
                        List<GrupoTercero> grupoTercero = Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorTercero(_Compra.TerceroId);
                        if (grupoTercero.Count > 0)
                        {
                            if (grupoTercero[0].RecargoCompra.ToUpper().Equals("S"))
                            {
                                frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, _Compra.CompraId, true, grupoTercero[0].GrupoTerceroId);

                                frm.ShowDialog();
                            }
                            else
                            {
                                frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, _Compra.CompraId);

                                frm.ShowDialog();
                            }
                        }
                        else
                        {
                            frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, _Compra.CompraId);

                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, _Compra.CompraId);

                        frm.ShowDialog();
                    }
                }
                else
                {
                    // For any purchase that is not a liquidation, the printout is the journal
                    // entry linked to the purchase, found through LibroDiarioPorCompra.
                    List<LibroDiario> asiento = Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);

                    // If the purchase has no journal entry, nothing is printed and the user sees
                    // no message.
                    if (asiento.Count > 0)
                    {
                        // The dialog receives the fixed document id 36 and the id of the first
                        // journal entry, not the purchase id.
                        frmImpresionComprobante frm = new frmImpresionComprobante(36, asiento[0].LibroDiarioId);

                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                // The exception detail is dropped and only a generic print error message is shown.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the first account payable linked to this purchase. If the purchase has none,
        /// indexing the empty list throws and the catch shows the exception message.
        /// </summary>
        void CuentasPorPagar()
        {
            try
            {
                List<CuentaPorPagar> cuentas = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);

                Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar edicion = new Ixmezo.Winforms.CuentasPorPagar.frmConsultaDocumentoCuentaPorPagar(cuentas[0].CuentaPorPagarId);

                edicion.ShowDialog();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the audit view for this purchase, keyed by its document id and purchase id. It has
        /// no try/catch, so an exception thrown here is not reported by this method.
        /// </summary>
        void Auditoria()
        {
            Ixmezo.Winforms.Sistema.frmConsultaAuditoriaDocumento verAuditoria = new Ixmezo.Winforms.Sistema.frmConsultaAuditoriaDocumento(_Compra.DocumentoId, _Compra.CompraId);

            verAuditoria.ShowDialog();
        }

        private void mnuComprobanteRetencion_Click_1(object sender, EventArgs e)
        {
            Retencion();
        }

        /// <summary>
        /// Opens the first tax withholding linked to the purchase. If there is none, it shows an
        /// error message.
        /// </summary>
        private void mnuComprobanteRetencion_Click(object sender, EventArgs e)
        {
            List<RetencionImpuesto> retencion = Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);

            if (retencion.Count > 0)
            {
                frmConsultaRetencionImpuesto edicion = new frmConsultaRetencionImpuesto(retencion[0].RetencionImpuestoId);

                edicion.ShowDialog();
            }
            else
            {
                MessageBox.Show("Este documento no tiene retenciones relacionadas.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up the cash book entries linked to the purchase and opens only the first. If there
        /// are none, it shows an error message.
        /// </summary>
        private void mnuComprobanteEgreso_Click(object sender, EventArgs e)
        {
            List<LibroCaja> comprobanteEgreso = Negocio.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);

            if (comprobanteEgreso.Count > 0)
            {
                Ixmezo.Winforms.Contabilidad.frmConsultaDocumentoCaja frmConsulta = new Ixmezo.Winforms.Contabilidad.frmConsultaDocumentoCaja(comprobanteEgreso[0].LibroCajaId);

                frmConsulta.ShowDialog();
            }
            else
            {
                MessageBox.Show("Este documento no tiene comprobantes de egresos relacionados.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hands the lookup of the journal voucher to MostrarComprobanteDiario.Mostrar, using this
        /// purchase's document id and purchase id.
        /// </summary>
        private void mnuComprobanteDiario_Click_1(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Contabilidad.MostrarComprobanteDiario.Mostrar(_Compra.DocumentoId, _Compra.CompraId);
        }

        /// <summary>
        /// On a double-click, the current line opens its serial number view when GestionarSeries is
        /// "S" in any case, and otherwise opens its macronutrient parameters. The return on an
        /// empty _Detalle keeps the index below from failing.
        /// </summary>
        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (_Detalle.Count <= 0)
                return;

            if (_Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.ToUpper().Equals("S"))
            {
                // The first argument, 1, is passed as is with the line's DetalleCompraId.
                Ixmezo.Negocio.Inventario.Winforms.frmConsultaSeriesProducto frm = new Ixmezo.Negocio.Inventario.Winforms.frmConsultaSeriesProducto(1,
                    _Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);

                frm.ShowDialog();
            }
            else
            {
                frmConsultaParametrosMacroNutrientes frm = new frmConsultaParametrosMacroNutrientes(_Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);

                frm.ShowDialog();
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ImprimirCódigoDeBarrasConVentanaDeConfiguraciónToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {               
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImprimirCódigoDeBarraDirectamenteClick(object sender, EventArgs e)
        {
            try
            {               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Before a row's context menu opens, the clicked row becomes the current row. The menu
        /// actions read CurrentRow.Index, so without this step they would act on whatever row was
        /// selected before.
        /// </summary>
        private void grdDetalleCellContextMenuStrip_Needed(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Negative row indexes come from header cells. They leave the selection as it is.
            if (e.RowIndex < 0)
                return;

            grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[0];
            grdDetalle.Select();
        }

        private void tsiMostrarSeriesDeProducto_Click(object sender, EventArgs e)
        {
            MostarSeries();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {            
            this.Close();
        }

        /// <summary>
        /// Moves the parent listing's selection one row up, loads the purchase at the new index of
        /// _frmComprobantes._Compras, and passes the new index and the row count to ValidarBotones.
        /// It relies on the parent grid rows lining up with _Compras.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // The index is not checked here, so on the first row, index 0, the lookup of row -1
            // throws. Reaching that row depends on the button state that ValidarBotones sets.
            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index - 1].Cells[1];
            MostrarDatos(_frmComprobantes._Compras[_frmComprobantes.grdDetalle.CurrentRow.Index].CompraId);
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Same as btnUp_Click but one row down. On the last row the index would equal
            // Rows.Count, so this also relies on the button state.
            _frmComprobantes.grdDetalle.CurrentCell = _frmComprobantes.grdDetalle.Rows[_frmComprobantes.grdDetalle.CurrentRow.Index + 1].Cells[1];
            MostrarDatos(_frmComprobantes._Compras[_frmComprobantes.grdDetalle.CurrentRow.Index].CompraId);
            ValidarBotones(_frmComprobantes.grdDetalle.CurrentRow.Index, _frmComprobantes.grdDetalle.Rows.Count);
        }

        /// <summary>
        /// Expense purchases that are not liquidations print through ImprimirComprobanteDiario.
        /// Everything else goes through Imprimir, which has its own branch for liquidations.
        /// </summary>
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            

            // Gasto is upper-cased first, so "s" and "S" both count as an expense.
            if (_Compra.Gasto.ToUpper().Equals("S"))
            {
                if (_Compra.DocumentoId != (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    ImprimirComprobanteDiario(_Compra.CompraId);
                }
                else
                {
                    Imprimir();
                }
            }
            else
            {
                Imprimir();
            }
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            Auditoria();
        }

        private void mnuCuentasPorPagar_Click(object sender, EventArgs e)
        {
            this.CuentasPorPagar();
        }

        private void mnuComprobanteDiario_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the options menu at the cursor. Cursor.Position is in screen coordinates, so it is
        /// converted to coordinates relative to btnOpciones, which Show expects when given that
        /// control.
        /// </summary>
        private void btnOpciones_Click(object sender, EventArgs e)
        {
            this.mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Prints with the fixed document id 1 and the purchase id, whatever the purchase's own
        /// DocumentoId is.
        /// </summary>
        private void mnuImprimirFactura_Click(object sender, EventArgs e)
        {
            frmImpresionComprobante frm = new frmImpresionComprobante(1, _Compra.CompraId);

            frm.ShowDialog();
        }

        /// <summary>
        /// Regenerates the accounting for this one purchase. It only does so when the
        /// Modo_Contabilizacion_Compras parameter is "INDIVIDUAL" in any case. In any other mode it
        /// does nothing and shows no message.
        /// </summary>
        private void mnuContabilizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    int documentoId = 0;

                    // Expense purchases are posted through ContabilizarCostoGasto. Other purchases
                    // update their first linked journal entry, or create one if none exists, so
                    // repeated runs modify the entry rather than adding another.
                    if (_Compra.Gasto.Equals("S"))
                    {
                        documentoId = 58;

                        Negocio.Compras.Compras.Get().ContabilizarCostoGasto(_Compra.CompraId);
                    }
                    else
                    {
                        documentoId = 59;

                        List<LibroDiario> asientos = Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);

                        if (asientos.Count > 0)
                        {
                            // For a non-expense purchase, documentoId is 59 and is passed together
                            // with the purchase id and the existing entry id.
                            Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(documentoId, _Compra.CompraId, asientos[0].LibroDiarioId, null);
                        }
                        else
                        {
                            Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(documentoId, _Compra.CompraId, null);
                        }
                    }

                    MessageBox.Show("Proceso realizado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens unit conversion for the current line. Only the detail grid is reloaded, and only
        /// if the dialog reports OkReturn.
        /// </summary>
        private void mnuCambiarUnidadMedida_Click(object sender, EventArgs e)
        {
            if (_Detalle.Count <= 0)
                return;

            // The current grid row index selects the line object from _Detalle, and the dialog is
            // given that object itself, not just its id.
            _frmEdicionConversionUnidades frm = new _frmEdicionConversionUnidades(_Detalle[grdDetalle.CurrentRow.Index]);

            frm.ShowDialog();

            if (frm.OkReturn)
            {
                ConsultarDetalle(_Compra.CompraId);
            }
        }

        private void mnuDetalleReembolso_Click(object sender, EventArgs e)
        {
            frmConsultaDetalleReembolsoCompra frm = new frmConsultaDetalleReembolsoCompra(_Compra.CompraId);

            frm.ShowDialog();
        }

        private void mnuProveedor_Click(object sender, EventArgs e)
        {
            Ixmezo.Winforms.Sistema.frmEdicionTercero frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Consulta, _Compra.TerceroId);

            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the extra data editor for the current line by its DetalleCompraId. On OkReturn it
        /// reloads only the detail lines.
        /// </summary>
        private void mnuModificarDatosAdicionales_Click(object sender, EventArgs e)
        {
            try
            {
                if (_Detalle.Count > 0)
                {
                    frmEdicionDatosAdicionalesDetalleCompra frm = new frmEdicionDatosAdicionalesDetalleCompra(_Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);

                    frm.ShowDialog();

                    if (frm.OkReturn)
                    {
                        ConsultarDetalle(_Compra.CompraId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the text in txtConcepto as the purchase concept, then reposts the accounting
        /// exactly as mnuContabilizar_Click does.
        /// </summary>
        private void mnuModificarConcepto_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Compras.Compras.Get().ModificarConcepto(_Compra.CompraId, txtConcepto.Text);

                // The concept is saved in every mode. Reposting happens only in "INDIVIDUAL" mode,
                // yet the success message appears in every mode.
                if (Variables.Parametros.Modo_Contabilizacion_Compras.ToUpper().Equals("INDIVIDUAL"))
                {
                    int documentoId = 0;

                    if (_Compra.Gasto.Equals("S"))
                    {
                        documentoId = 58;

                        Negocio.Compras.Compras.Get().ContabilizarCostoGasto(_Compra.CompraId);
                    }
                    else
                    {
                        documentoId = 59;

                        List<LibroDiario> asientos = Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(_Compra.CompraId);

                        if (asientos.Count > 0)
                        {
                            Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(documentoId, _Compra.CompraId, asientos[0].LibroDiarioId, null);
                        }
                        else
                        {
                            Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(documentoId, _Compra.CompraId, null);
                        }
                    }
                }

                MessageBox.Show("Proceso realizado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuNotificarProveedor_Click(object sender, EventArgs e)
        {
            Notificar();
        }

        /// <summary>
        /// Downloads the purchase's PDF by its ClaveAcceso. The first argument is null, and the
        /// last argument picks the file type, here "pdf".
        /// </summary>
        private void mnuDescargarPDF_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Sistema.frmDescargaArchivo frm = new Ixmezo.Sistema.frmDescargaArchivo(null, _Compra.ClaveAcceso, "pdf");

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same download as mnuDescargarPDF_Click, but the format argument is "xml".
        /// </summary>
        private void mnuDescargarXML_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Sistema.frmDescargaArchivo frm = new Ixmezo.Sistema.frmDescargaArchivo(null, _Compra.ClaveAcceso, "xml");

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the cancellation dialog. If it reports success, this form sets its own OkReturn so
        /// the form that opened it can react, then reloads the purchase.
        /// </summary>
        private void mnuAnular_Click(object sender, EventArgs e)
        {
            try
            {
                frmAnulacionCompras frm = new frmAnulacionCompras(_Compra.DocumentoId, _Compra.CompraId);

                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    OkReturn = true;

                    MostrarDatos(_Compra.CompraId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the status editor for this purchase, passing an empty string as the third
        /// argument. It does not reload afterwards.
        /// </summary>
        private void mnuModificarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                frmEdicionEstadoDocumentoCompras frm = new frmEdicionEstadoDocumentoCompras(_Compra.DocumentoId, _Compra.CompraId, "");

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the inventory kardex for this purchase through Comprobantes.Kardex.
        /// </summary>
        private void mnuDocumentoKardex_Click(object sender, EventArgs e)
        {
            try
            {
                Comprobantes.Kardex(_Compra.DocumentoId, _Compra.CompraId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors mnuAnular_Click. On success it sets OkReturn and reloads the purchase.
        /// </summary>
        private void mnuRestaurar_Click(object sender, EventArgs e)
        {
            try
            {
                frmRestauracionCompras frm = new frmRestauracionCompras(_Compra.DocumentoId, _Compra.CompraId);

                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    OkReturn = true;

                    MostrarDatos(_Compra.CompraId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the dialog that assigns a tax withholding to a purchase. The dialog's class name
        /// calls such a purchase one not subject to withholding. Only the purchase id is passed,
        /// and the form is not reloaded afterwards.
        /// </summary>
        private void mnuAsignarRetención_Click(object sender, EventArgs e)
        {
            try
            {
                Ixmezo.Winforms.Sistema.frmAsignarRetencionImpuestoCompraNoSujetaRetencion frm = new Ixmezo.Winforms.Sistema.frmAsignarRetencionImpuestoCompraNoSujetaRetencion(_Compra.CompraId);

                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs CorregirNumeroReferencia for this purchase and shows a success message. The form is
        /// not reloaded, so the displayed values stay as they were before.
        /// </summary>
        private void mnuCorregirNúmeroReferencia_Click(object sender, EventArgs e)
        {
            try
            {
                Negocio.Compras.Compras.Get().CorregirNumeroReferencia(_Compra.CompraId);

                MessageBox.Show("Proceso realizado satisfactoriamente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edits the unit cost of the current line. On OkReturn it reloads the whole form through
        /// MostrarDatos(_CompraId), because a cost change can affect more than the grid.
        /// </summary>
        private void mnuModificarCostoUnitario_Click(object sender, EventArgs e)
        {
            try
            {
                if (_Detalle.Count > 0)
                {
                    frmEdicionCostoUnitarioDetalleCompra frm = new frmEdicionCostoUnitarioDetalleCompra(_Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);

                    frm.ShowDialog();

                    if (frm.OkReturn)
                    {
                        MostrarDatos(_CompraId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern as mnuModificarCostoUnitario_Click, but for the line's quantity. It also
        /// reloads the whole form when the dialog returns OkReturn.
        /// </summary>
        private void mnuCantidad_Click(object sender, EventArgs e)
        {
            try
            {
                if (_Detalle.Count > 0)
                {
                    frmEdicionCantidadDetalleCompra frm = new frmEdicionCantidadDetalleCompra(_Detalle[grdDetalle.CurrentRow.Index].DetalleCompraId);

                    frm.ShowDialog();

                    if (frm.OkReturn)
                    {
                        MostrarDatos(_CompraId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only for explicit disposal (disposing
            // true). The base class then releases the rest of the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Handles the user events of a modal form that edits how a purchase is paid and withheld: cash and
 * cheque amounts, payment methods, prior payments, reference numbering and income-tax withholding
 * lines. Most handlers read a control, push the value into the shared _Compra object (its Egreso,
 * Retencion and Saldo), ask it to recalculate, then repaint through ConfigurarDatosRetencion and
 * ConfigurarDatosCompra. Boolean values kept in control Tag properties, and the IsDoubleClick and
 * Editando fields, stop programmatic changes or a double click from starting another update. A
 * withholding line is built in two steps: a code lookup sets _ConceptoRetencionImpuestoRentaId and
 * a live preview, then the add button validates the inputs and appends the line. Errors from
 * services and conversions are mostly caught and shown in a message box titled with the
 * application name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Ventas;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// Ventana de edición de compras
    /// </summary>
    public partial class frmEdicionMetodosPagoCompra : Modal
    {
        #region Metodos
        /// <summary>
        /// Enter in the cash amount box confirms the whole dialog through Aceptar, ending the
        /// keyboard chain that starts at the series box.
        /// </summary>
        private void txtMontoEfectivo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter does not match and is
            // ignored.
            if (e.KeyData == Keys.Enter)
            {
                Aceptar();
            }
        }       
        private void btnPagosPreviosClick(object sender, EventArgs e)
        {
            try
            {
                // The credits dialog receives _Compra itself, so the prior payments it records are
                // read back from the same object once the dialog closes.
                frmConsultaCreditos frm = new frmConsultaCreditos(_Compra);
                frm.ShowDialog();
                txtPagosPrevios.Text = _Compra.PagosPrevios.ToString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void BtnDiferirClick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaVencimientoClick(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens at the date already in the box, and the chosen date is
                // written back in the current culture's short date format; a failure from the
                // calendar is shown rather than thrown.
                txtFechaVencimiento.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaVencimiento.Text).ToShortDateString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaCaducidadClick(object sender, EventArgs e)
        {
            try
            {
                // Same calendar round trip, here for the reference expiry date.
                txtFechaCaducidadReferencia.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaCaducidadReferencia.Text).ToShortDateString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
            
        private void TxtPorcentajeRetencionBienesTextChanged(object sender, EventArgs e)
        {
            decimal porcentaje;
            // CalcularRetencion must be true for typing to reach the purchase; text that does not
            // parse, such as an empty box mid-edit, leaves the stored percentage as it was.
            if (CalcularRetencion && decimal.TryParse(txtPorcentajeRetencionBienes.Text, out porcentaje))
            {
                _Compra.Retencion.PorcentajeRetencionIVABienes = porcentaje;
                // The withholding view is repainted from _Compra after each accepted value.
                ConfigurarDatosRetencion();
            }
        }
        
        private void TxtPorcentajeRetencionServiciosTextChanged(object sender, EventArgs e)
        {
            decimal porcentaje;
            // Services counterpart of the goods handler, writing PorcentajeRetencionIVAServicios
            // instead.
            if (CalcularRetencion && decimal.TryParse(txtPorcentajeRetencionServicios.Text, out porcentaje))
            {
                _Compra.Retencion.PorcentajeRetencionIVAServicios = porcentaje;
                ConfigurarDatosRetencion();
            }
        }

        private void grdDetalleCellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }
        
        private void TxtPagoValidated(object sender, EventArgs e)
        {
        }

        #endregion

        private void TxtMontoEfectivo_TextChanged(object sender, EventArgs e)
        {
            // Tag acts as an on/off switch and must already hold a bool when the text first
            // changes, since unboxing a null Tag throws.
            if ((bool)txtMontoEfectivo.Tag)
            {
                decimal vMontoEfectivo;
                if (!decimal.TryParse(txtMontoEfectivo.Text, out vMontoEfectivo))
                {
                    return;
                }
                // The purchase takes the typed cash amount and recomputes its saldo and egreso
                // detail; the boxes are then reloaded from those results, not from what was typed.
                _Compra.AsignarMontoEfectivo(vMontoEfectivo);
                _Compra.CalcularSaldo();
                ConsultarDetalleEgreso();
                // Rewriting Text moves the caret, so its position is saved and restored; with the
                // caret at 6 and reloaded text "12.5", Math.Min puts it at 4.
                int posicion = txtMontoEfectivo.SelectionStart;
                // Turning the switch off stops this assignment from raising the handler again and
                // looping.
                txtMontoEfectivo.Tag = false;
                txtMontoEfectivo.Text = _Compra.Egreso.ObtenerValor(1).ToString();
                txtMontoEfectivo.Tag = true;
                txtMontoEfectivo.SelectionStart = Math.Min(posicion, txtMontoEfectivo.Text.Length);
                // The cheque box shows the egreso value read with 2, and the cash box the one read
                // with 1.
                txtMontoCheque.Text = _Compra.Egreso.ObtenerValor(2).ToString();
                txtSaldo.Text = _Compra.Saldo.ToString();
                lblEfectivo.Text = txtMontoEfectivo.Text;
                lblCheque.Text = txtMontoCheque.Text;
                lblSaldo.Text = txtSaldo.Text;
            }
        }

        private void cboMotivosMovimientoCaja_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag is the same kind of bool switch as on the cash box, so changes made to the list
            // by code can skip the renumbering.
            if ((bool)cboPuntosEmision.Tag)
            {
                NumeracionManualRetencion();
            }
        }
        
        private void txtMontoCheque_TextChanged(object sender, EventArgs e)
        {
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // ValidarEntradaCelda receives the event args and can cancel the cell change through
            // them.
            ValidarEntradaCelda(e);
        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {                
                // IsDoubleClick is consumed once: the edit it flags is cancelled and the flag is
                // cleared, so the next begin-edit goes through.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                // Editando stays true until CellEndEdit clears it.
                Editando = true;                
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void btnAgregarMetodoPago_Click(object sender, EventArgs e)
        {
            // The parameter is compared case-insensitively through ToUpper; in CHEQUE mode method
            // 2 is configured at once and no picker is shown.
            if (Variables.Parametros.Modo_Metodos_Pago_Comprobantes_Egreso.ToUpper().Equals("CHEQUE"))
            {
                ConfigurarMetodoPago(2);
            }
            else
            {
                frmConsultaMetodosPago frm = new frmConsultaMetodosPago();
                frm.ConsultarDetalleCompraInventario();
                frm.ShowDialog();
                // ValReturn is converted to int only when the picker returned OK, so a cancelled
                // picker configures nothing.
                if (frm.OkReturn)
                {
                    ConfigurarMetodoPago(Convert.ToInt32(frm.ValReturn));
                }
            }
            // Runs after either branch, a cancelled picker included, so the purchase display is
            // refreshed every time.
            ConfigurarDatosCompra();
        }

        private void btnFechaVencimiento_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaVencimiento.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaVencimiento.Text).ToShortDateString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaCaducidad_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaCaducidadReferencia.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaCaducidadReferencia.Text).ToShortDateString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return and Keys.Enter are the same value; Enter here moves on to the cash
            // amount.
            if (e.KeyData == Keys.Return)
            {
                txtMontoEfectivo.Focus();
            }
        }

        private void grdDetallePago_CellContextMenuStripChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdDetallePago_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // A negative row index means the header row, which gets no row selection.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Moving the current cell to the clicked row's first cell makes the context-menu
            // commands act on that row instead of the one selected before.
            grdDetallePago.CurrentCell = grdDetallePago.Rows[e.RowIndex].Cells[0];
            grdDetallePago.Select();
        }

        private void grdDetalleCancelacion_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Same row selection, for the cancellation grid.
            grdDetalleCancelacion.CurrentCell = grdDetalleCancelacion.Rows[e.RowIndex].Cells[0];
            grdDetalleCancelacion.Select();
        }

        private void btnAgregarCancelacion_Click(object sender, EventArgs e)
        {
            AgregarCancelacion();
        }

        private void txtSerieReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter walks the reference fields in order: series, then number, then cash
                // amount.
                txtNumeroReferencia.Focus();
            }
        }

        private void txtFechaCaducidadReferencia_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void chkCambiarNumeroRetencion_CheckedChanged(object sender, EventArgs e)
        {
            // The withholding authorization and number can be edited only while this box is
            // checked.
            if (chkCambiarNumeroRetencion.Checked)
            {
                txtAutorizacionRetencion.Enabled = true;
                txtNumeroRetencion.Enabled = true;
            }
            else
            {
                txtAutorizacionRetencion.Enabled = false;
                txtNumeroRetencion.Enabled = false;
            }
        }

        private void txtAutorizacionReferencia_TextChanged(object sender, EventArgs e)
        {
            // The label counts the authorization's characters as they are typed.
            lblLongitudAutorizacion.Text = txtAutorizacionReferencia.Text.Length.ToString();            
        }

        private void txtAutorizacionRetencion_TextChanged(object sender, EventArgs e)
        {
        }

        private void label21_Click(object sender, EventArgs e)
        {
        }

        private void chkCambiarPuntoEmision_CheckedChanged(object sender, EventArgs e)
        {
            cboPuntosEmision.Enabled = chkCambiarPuntoEmision.Checked;            
        }

        private void txtNumeroReferencia_TextChanged(object sender, EventArgs e)
        {
            // A change to either the series or the number rebuilds the authorization, so it
            // follows every keystroke in both boxes.
            GenerarNumeroAutorizacionReferencia();
        }

        private void txtSerieReferencia_TextChanged(object sender, EventArgs e)
        {
            GenerarNumeroAutorizacionReferencia();
        }

        private void txtCodigoConceptoRetencionImpuestoRenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // The code is looked up only on Enter, not on each keystroke.
                BuscarConceptoRetencionImpuestoRenta(txtCodigoConceptoRetencionImpuestoRenta.Text);
            }
        }

        public void BuscarConceptoRetencionImpuestoRenta(string codigo)
        {
            // Only the first match of Consultar(codigo) is used when several concepts come back.
            List<Entidades.ConceptoRetencionImpuestoRenta> lLista = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar( codigo );
            if (lLista.Count > 0)
            {
                // The id is the state that AgregarConceptoRetencionImpuestoRenta checks; name and
                // default percentage are filled in and focus moves to the base amount.
                _ConceptoRetencionImpuestoRentaId = lLista[0].ConceptoRetencionImpuestoRentaId;
                txtNombreConceptoRetencionImpuestoRenta.Text = lLista[0].Nombre;
                txtPorcentajeRetencionImpuestoRenta.Text = lLista[0].Porcentaje.ToString();
                txtBaseImponibleImpuestoRenta.Focus();
            }
            else
            {
                MessageBox.Show("Código no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Resetting the id to zero makes a later add refuse with a prompt instead of
                // reusing the previous concept.
                _ConceptoRetencionImpuestoRentaId = 0;
                txtNombreConceptoRetencionImpuestoRenta.Text = "";
                txtPorcentajeRetencionImpuestoRenta.Text = "";
            }
            // Runs on both branches; after a failed lookup the cleared percentage counts as zero,
            // so the preview shows 0.
            CalcularValorRetencionRenta();
        }

        private void CalcularValorRetencionRenta()
        {
            // This method runs from TextChanged handlers that have no catch, so text that is not
            // a number counts as zero.
            decimal vBaseImponible;
            decimal.TryParse(txtBaseImponibleImpuestoRenta.Text, out vBaseImponible);
            // The percentage is used unrounded, as on the stored line, and the result is rounded
            // away from zero: base 150.00 with 8.333 % gives 12.4995, shown as 12.50.
            decimal vPorcentaje;
            decimal.TryParse(txtPorcentajeRetencionImpuestoRenta.Text, out vPorcentaje);
            decimal vValor = Math.Round(vBaseImponible * vPorcentaje / 100, 2, MidpointRounding.AwayFromZero);
            // This value is only a preview; the add step reads the base and percentage boxes again
            // and computes the stored value itself.
            txtValorRetencionImpuestoRenta.Text = vValor.ToString();
        }

        private void chkPorcentaje_CheckedChanged(object sender, EventArgs e)
        {
            // The percentage box is editable only while chkPorcentaje is checked, the same flag
            // the add step reads to prefer the typed percentage over the catalogue one.
            txtPorcentajeRetencionImpuestoRenta.Enabled = chkPorcentaje.Checked;
        }

        private void btnAgregarConceptoRetencionImpuestoRenta_Click(object sender, EventArgs e)
        {
            // The flag is set before the add is tried, so it stays set even when validation
            // rejects the line.
            _Compra.ModificacionDetalleRetencion = true;
            AgregarConceptoRetencionImpuestoRenta();          
            // Focus returns to the code box with its text selected, so the next code types over
            // the old one.
            txtCodigoConceptoRetencionImpuestoRenta.Focus();
            txtCodigoConceptoRetencionImpuestoRenta.SelectAll();
        }

        private void AgregarConceptoRetencionImpuestoRenta()
        {
            try
            {
                this.OkReturn = false;
                if (_ConceptoRetencionImpuestoRentaId == 0)
                {
                    MessageBox.Show("Seleccione un concepto de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // chkRetencionRentaMontoCero lets a zero-value line through. Otherwise a zero
                // preview is refused, and empty or non-numeric text makes Convert.ToDecimal throw
                // into the catch below.
                if (!chkRetencionRentaMontoCero.Checked)
                {
                    if (Convert.ToDecimal(txtValorRetencionImpuestoRenta.Text) == decimal.Zero)
                    {
                        MessageBox.Show("El valor de retención debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                
                // The concept is looked up again by id, so the code and name on the line come from
                // the catalogue and not from the text boxes.
                List<Entidades.ConceptoRetencionImpuestoRenta> lLista = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().Consultar(_ConceptoRetencionImpuestoRentaId);
                if (lLista.Count > 0)
                {
                    DetalleRetencionImpuestoRenta Detalle = new DetalleRetencionImpuestoRenta();
                    Detalle.ConceptoRetencionImpuestoRentaId = _ConceptoRetencionImpuestoRentaId;
                    Detalle.CodigoConceptoRetencionImpuestoRenta = lLista[0].Codigo;
                    Detalle.NombreConceptoRetencionImpuestoRenta = lLista[0].Nombre;
                    // With the box unchecked, the catalogue percentage is used even if the text
                    // box shows another value.
                    if (chkPorcentaje.Checked)
                    {
                        Detalle.Porcentaje = Convert.ToDecimal(txtPorcentajeRetencionImpuestoRenta.Text);
                    }
                    else
                    {
                        Detalle.Porcentaje = lLista[0].Porcentaje;
                    }
                    // The base amount must parse; otherwise Convert.ToDecimal throws and the catch
                    // shows the message.
                    Detalle.Monto = Convert.ToDecimal(txtBaseImponibleImpuestoRenta.Text);
                    decimal vDecimal = Detalle.Monto;
                    decimal vPorcentaje = Detalle.Porcentaje;
                    // The stored value uses the percentage exactly as entered, as the preview does.
                    // With base 1000 and 8.335 %, the line stores 83.35.
                    decimal vResultado = Math.Round((vDecimal * vPorcentaje / 100), 2, MidpointRounding.AwayFromZero);
                    Detalle.Valor = vResultado;
                    // Order matters: the line is appended, then the withholding totals and the
                    // purchase's total retentions are recalculated, then both views are repainted
                    // from the new totals.
                    _Compra.Retencion.DetalleRetencionRenta.Add(Detalle);
                    _Compra.Retencion.CalcularDetalleRetencionImpuestoRenta();
                    _Compra.ConsultarTotalRetenciones();
                    ConfigurarDatosRetencion();
                    ConfigurarDatosCompra();
                }
                else
                {
                    MessageBox.Show("Concepto de retención no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // An id that no longer resolves is cleared the same way as after a failed code
                    // lookup.
                    _ConceptoRetencionImpuestoRentaId = 0;
                    txtNombreConceptoRetencionImpuestoRenta.Text = "";
                    txtPorcentajeRetencionImpuestoRenta.Text = "";
                }               
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnQuitarImpuestoRenta_Click(object sender, EventArgs e)
        {            
            try
            {
                // With an empty list nothing is removed and a warning is shown instead.
                if (_Compra.Retencion.DetalleRetencionRenta.Count > 0)
                {
                    _Compra.ModificacionDetalleRetencion = true;
                    // The index comes from grdDetalle's current row, so that grid's rows must line
                    // up with DetalleRetencionRenta; with no current row, or an index past the
                    // list, the exception goes to the catch.
                    _Compra.Retencion.DetalleRetencionRenta.RemoveAt(grdDetalle.CurrentRow.Index);
                    // Same recalculation and repaint order as after an add.
                    _Compra.Retencion.CalcularDetalleRetencionImpuestoRenta();
                    _Compra.ConsultarTotalRetenciones();
                    ConfigurarDatosRetencion();
                    ConfigurarDatosCompra();
                }
                else
                {
                    MessageBox.Show("No hay detalle para eliminar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtBaseImponibleImpuestoRenta_TextChanged(object sender, EventArgs e)
        {
            // The base and percentage boxes both refresh the preview on every change.
            CalcularValorRetencionRenta();
        }

        private void txtPorcentajeRetencionImpuestoRenta_TextChanged(object sender, EventArgs e)
        {
            CalcularValorRetencionRenta();
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaRetencionImpuesto.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaRetencionImpuesto.Text).ToShortDateString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkRecibirProductos_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only liquidación purchases are validated; for other documents the button does
                // nothing.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    _Compra.ValidarTercero();
                    // TerceroValidado is read after ValidarTercero has run: green means validated,
                    // red means not yet.
                    if (_Compra.TerceroValidado)
                    {
                        txtTerceroValidado.Text = "EL TERCERO FUE VALIDADO SATISFACTORIAMENTE.";
                        txtTerceroValidado.BackColor = Color.Green;
                        txtTerceroValidado.ForeColor = Color.White;
                    }
                    else
                    {
                        txtTerceroValidado.Text = "EL TERCERO AÚN NO SIDO VALIDADO.";
                        txtTerceroValidado.BackColor = Color.Red;
                        txtTerceroValidado.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        

        private void btnEditarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                // The status editor opens only for a withholding that already has an id above
                // zero, and an empty string is passed as its second argument.
                if (_Compra.Retencion.RetencionImpuestoId > 0)
                {
                    btnEditarEstado.Visible = true;
                    frmEdicionEstadoDocumentoComprobantesRetencion frm = new frmEdicionEstadoDocumentoComprobantesRetencion(_Compra.Retencion.RetencionImpuestoId,"");
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        if (!string.IsNullOrEmpty((string)frm.ValReturn))
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // The reference number box is editable only in manual mode.
            this.txtNumeroReferencia.Enabled = this.chkNumeracionManual.Checked;
            if (chkNumeracionManual.Checked)
            {
                // These settings live in Variables, not in the form, so other code that reads them
                // sees the choice; "N" goes with manual numbering and "S" with automatic.
                Variables.GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra = false;
                Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "N";
            }
            else
            {
                Variables.GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra = true;
                Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "S";
            }    
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit Dispose, not from a
            // finalizer, and the base Modal then disposes the rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

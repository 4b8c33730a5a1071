/*
 * Event handlers for a modal purchase dialog that edit the cash and cheque split of the payment,
 * add payment methods and cancellations, build income tax retention lines, and control retention
 * and reference numbering. Nearly every handler changes the shared _Compra object (its Retencion,
 * Egreso and Saldo) and then calls ConfigurarDatosRetencion, ConfigurarDatosCompra or
 * ConsultarDetalleEgreso so the controls show the recalculated state. Boolean values stored in
 * control Tag properties act as switches: a handler runs only while its control's Tag is true. The
 * IsDoubleClick and Editando fields link the grid editing handlers. Most handlers catch exceptions
 * and show them in a message box instead of letting them escape.
 */
namespace Ixmezo.Winforms.Compras
{
    using Ixmezo.Clases;
    using Ixmezo.Entidades;
    using Ixmezo.Entorno;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Negocio.Winforms;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixmezo.Winforms.Contabilidad;
    using ConceptoRetencionImpuestoRenta = Ixmezo.Entidades.ConceptoRetencionImpuestoRenta;
    using DetalleRetencionImpuestoRenta = Ixmezo.Clases.DetalleRetencionImpuestoRenta;

    public partial class frmEdicionMetodosPagoCompraNoDeducible : Ixmezo.Winforms.Formularios.Modal
    {
        private void TxtPorcentajeRetencionServiciosTextChanged(object sender, EventArgs e)
        {
            decimal porcentaje;
            // Both conditions must hold: while CalcularRetencion is false, or the text does not
            // parse (for example an empty box), the stored percentage keeps its previous value and
            // nothing is redrawn.
            if (this.CalcularRetencion && decimal.TryParse(this.txtPorcentajeRetencionServicios.Text, out porcentaje))
            {
                // The percentage goes into the purchase's retention before the refresh, so
                // ConfigurarDatosRetencion works from the new rate.
                this._Compra.Retencion.PorcentajeRetencionIVAServicios = porcentaje;

                ConfigurarDatosRetencion();
            }
        }

        private void grdDetalleCellValidated(object sender, DataGridViewCellEventArgs e)
        {
          
        }

        private void TxtPagoValidated(object sender, EventArgs e)
        {
        }

        private void TxtMontoEfectivo_TextChanged(object sender, EventArgs e)
        {
            // Tag works as a reentrancy switch: the write to Text further down raises this event
            // again, and with Tag false that nested call takes the else branch and does nothing.
            if ((Boolean)txtMontoEfectivo.Tag == true)
            {
                // Empty or non-numeric text, for example while the box is being cleared, is left
                // alone until a number is typed.
                decimal montoEfectivo;
                if (!decimal.TryParse(this.txtMontoEfectivo.Text, out montoEfectivo))
                {
                    return;
                }
                // The typed cash amount is handed to the purchase first and the balance is
                // recalculated from it, so the box and the labels below show the amounts the
                // purchase settled on, not just what was typed.
                _Compra.AsignarMontoEfectivo(montoEfectivo);
                _Compra.CalcularSaldo();
                
                ConsultarDetalleEgreso();
                
                // The caret position is saved because replacing Text moves the caret; it is
                // restored with Math.Min because the new text can be shorter, for example a caret
                // at 6 in a 4-character value goes to 4.
                int posicion = this.txtMontoEfectivo.SelectionStart;
                this.txtMontoEfectivo.Tag = false;
                this.txtMontoEfectivo.Text = _Compra.Egreso.ObtenerValor(1).ToString();
                this.txtMontoEfectivo.Tag = true;
                this.txtMontoEfectivo.SelectionStart = Math.Min(posicion, this.txtMontoEfectivo.Text.Length);
                // Writing the cheque box does not come back here; its own TextChanged handler is
                // empty.
                this.txtMontoCheque.Text = _Compra.Egreso.ObtenerValor(2).ToString();

                this.txtSaldo.Text = _Compra.Saldo.ToString();

                // The labels copy the boxes after all three are written, so they match the final
                // values.
                this.lblEfectivo.Text = this.txtMontoEfectivo.Text;
                this.lblCheque.Text = this.txtMontoCheque.Text;
                this.lblSaldo.Text = this.txtSaldo.Text;
            }
            else
            {
                return;
            }
        }

  
        private void cboMotivosMovimientoCaja_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection change leads to manual retention numbering only while the combo's Tag
            // is true; with Tag false a change of point of emission leaves the numbering alone.
            if ((Boolean)cboPuntosEmision.Tag == true)
            {
                NumeracionManualRetencion();         
            }
        }

        private void txtMontoCheque_TextChanged(object sender, EventArgs e)
        {

        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The args carry a Cancel flag, which lets the validation keep the cell in edit mode
            // when the value is rejected.
            ValidarEntradaCelda(e);
        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // IsDoubleClick is consumed once: the first edit attempt after it is set is
                // cancelled and the flag cleared, so the next edit attempt opens normally.
                if (this.IsDoubleClick.Equals(true))
                {
                    this.IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                // Editando stays true from here until CellEndEdit clears it.
                this.Editando = true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.Editando = false;
        }

        private void btnAgregarMetodoPago_Click(object sender, EventArgs e)
        {
            // The mode parameter is compared after ToUpper, so any casing of CHEQUE skips the
            // selection dialog and configures method 2 directly.
            if (Variables.Parametros.Modo_Metodos_Pago_Comprobantes_Egreso.ToUpper().Equals("CHEQUE"))
            {
                ConfigurarMetodoPago(2);
            }
            else
            {
                frmConsultaMetodosPago MetodosPago = new frmConsultaMetodosPago();
                MetodosPago.ConsultarDetalleCompraInventario();
                MetodosPago.ShowDialog();
                // A closed or cancelled dialog adds nothing, and ValReturn is converted to an int
                // only after OkReturn confirms a choice.
                if (MetodosPago.OkReturn)
                {
                    ConfigurarMetodoPago(Convert.ToInt32(MetodosPago.ValReturn));
                }
            }

            // Runs on every path, including a cancelled dialog, so the purchase data is always
            // redrawn.
            ConfigurarDatosCompra();
        }

        private void btnFechaVencimiento_Click(object sender, EventArgs e)
        {
            try
            {
                // The current text is passed in as the calendar's starting date, and the chosen
                // date is written back in the short date format of the current culture; any
                // exception is shown in the message box below.
                this.txtFechaVencimiento.Text = Calendario.Get().Show(this.txtFechaVencimiento.Text).ToShortDateString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaCaducidad_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaCaducidadReferencia.Text = Calendario.Get().Show(this.txtFechaCaducidadReferencia.Text).ToShortDateString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves the focus along a chain: series, then number, then cash amount.
            if (e.KeyData == Keys.Return)
            {
                this.txtMontoEfectivo.Focus();
            }
        }

        private void grdDetallePago_CellContextMenuStripChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grdDetallePago_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Moving the current cell to the clicked row first makes row-based menu actions apply
            // to the row that was right-clicked, not the one selected before; a header row gives a
            // negative index and is skipped.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The current cell goes to the first column of the clicked row.
            grdDetallePago.CurrentCell = grdDetallePago.Rows[e.RowIndex].Cells[0];
            grdDetallePago.Select();
        }

        private void grdDetalleCancelacion_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Same as the payment grid: the right-clicked row becomes current before its menu
            // opens, and header clicks are skipped.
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
                this.txtNumeroReferencia.Focus();
            }
        }

        private void txtFechaCaducidadReferencia_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void chkCambiarNumeroRetencion_CheckedChanged(object sender, EventArgs e)
        {
            // The authorization and number boxes are enabled or disabled together, so only one of
            // them can never be edited alone.
            if (this.chkCambiarNumeroRetencion.Checked)
            {
                this.txtAutorizacionRetencion.Enabled  = true;
                this.txtNumeroRetencion.Enabled= true;
            }
            else
            {
                this.txtAutorizacionRetencion.Enabled = false;
                this.txtNumeroRetencion.Enabled = false;
            }
        }

        private void txtAutorizacionReferencia_TextChanged(object sender, EventArgs e)
        {
            // Shows the authorization's character count as it is typed, for example 10 while the
            // box holds ten characters.
            this.lblLongitudAutorizacion.Text = this.txtAutorizacionReferencia.Text.Length.ToString();
        }

        private void txtAutorizacionRetencion_TextChanged(object sender, EventArgs e)
        {
  
        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void chkCambiarPuntoEmision_CheckedChanged(object sender, EventArgs e)
        {
            // The point of emission combo can only be changed while this box is checked.
            this.cboPuntosEmision.Enabled = this.chkCambiarPuntoEmision.Checked;
        }

        private void txtNumeroReferencia_TextChanged(object sender, EventArgs e)
        {
            // Series and number each regenerate the authorization on every keystroke, so the value
            // always follows both fields.
            GenerarNumeroAutorizacionReferencia();
        }

        private void txtSerieReferencia_TextChanged(object sender, EventArgs e)
        {
            GenerarNumeroAutorizacionReferencia();
        }

        private void txtCodigoConceptoRetencionImpuestoRenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                BuscarConceptoRetencionImpuestoRenta( this.txtCodigoConceptoRetencionImpuestoRenta.Text);
            }
        }

        public void BuscarConceptoRetencionImpuestoRenta(string codigo)
        {
            // Only the first match is used when the query returns more than one concept.
            List<ConceptoRetencionImpuestoRenta> Conceptos = ConceptosRetencionImpuestoRenta.Get().Consultar(codigo);
            if (Conceptos.Count > 0)
            {
                // The selected id is kept in a field and read back later by
                // AgregarConceptoRetencionImpuestoRenta, which looks the concept up again by this
                // id.
                _ConceptoRetencionImpuestoRentaId = Conceptos[0].ConceptoRetencionImpuestoRentaId;
                this.txtNombreConceptoRetencionImpuestoRenta.Text = Conceptos[0].Nombre;
                // Writing this box raises its TextChanged, which already recalculates the
                // retention value.
                this.txtPorcentajeRetencionImpuestoRenta.Text = Conceptos[0].Porcentaje.ToString();
                
                this.txtBaseImponibleImpuestoRenta.Focus();
            }
            else
            {
                MessageBox.Show("Código no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                _ConceptoRetencionImpuestoRentaId = 0;
                this.txtNombreConceptoRetencionImpuestoRenta.Text = "";
                this.txtPorcentajeRetencionImpuestoRenta.Text = "";
                
            }

            // The value is recalculated on both paths, so an unknown code clears the percentage
            // and the value is then recalculated as zero.
            CalcularValorRetencionRenta();
        }

        private void CalcularValorRetencionRenta()
        {
            // Called from the TextChanged of both the base and the percentage boxes, so any
            // keystroke that leaves non-numeric text counts as zero.
            decimal BaseImponible;
            decimal.TryParse(this.txtBaseImponibleImpuestoRenta.Text, out BaseImponible);
            // The percentage is used unrounded, as on the stored line; base 1000 with 8.125
            // gives 81.25.
            decimal Porcentaje;
            decimal.TryParse(this.txtPorcentajeRetencionImpuestoRenta.Text, out Porcentaje);
            // Rounding is to two decimals with midpoints away from zero: base 0.50 at 1% gives
            // 0.005, which becomes 0.01 instead of the 0.00 that banker's rounding would give.
            decimal Value = Math.Round((BaseImponible * Porcentaje) / 100, 2, MidpointRounding.AwayFromZero);
            this.txtValorRetencionImpuestoRenta.Text = Value.ToString();
        }

        private void chkPorcentaje_CheckedChanged(object sender, EventArgs e)
        {
            // While unchecked, the box is locked and the add uses the catalog percentage instead
            // of the typed one.
            this.txtPorcentajeRetencionImpuestoRenta.Enabled = this.chkPorcentaje.Checked;
        }

        private void btnAgregarConceptoRetencionImpuestoRenta_Click(object sender, EventArgs e)
        {
            // The purchase is flagged as having a changed retention detail before the add runs,
            // even if the add is then rejected.
            this._Compra.ModificacionDetalleRetencion = true;

            AgregarConceptoRetencionImpuestoRenta();
            // Focus returns to the code box with its text selected, so the next code typed
            // replaces the previous one.
            this.txtCodigoConceptoRetencionImpuestoRenta.Focus();
            this.txtCodigoConceptoRetencionImpuestoRenta.SelectAll();
        }

        private void AgregarConceptoRetencionImpuestoRenta()
        {
            try
            {
                // OkReturn is reset before any check, so a rejected add leaves it false.
                this.OkReturn = false;

                // The add stops here when no concept has been selected.
                if (_ConceptoRetencionImpuestoRentaId == 0)
                {
                    MessageBox.Show("Seleccione un concepto de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A zero value is accepted only when the zero-amount box is checked; text that is
                // not a number makes Convert.ToDecimal throw, and the catch at the end shows the
                // error.
                if (this.chkRetencionRentaMontoCero.Checked == false && Convert.ToDecimal(this.txtValorRetencionImpuestoRenta.Text) == 0)
                {
                    MessageBox.Show("El valor de retención debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The concept is fetched again by id so the code and name on the line come from
                // the catalog and not from the text boxes.
                List<ConceptoRetencionImpuestoRenta> Conceptos = ConceptosRetencionImpuestoRenta.Get().Consultar(_ConceptoRetencionImpuestoRentaId);
                if (Conceptos.Count > 0)
                {
                    DetalleRetencionImpuestoRenta detalleRetencion = new DetalleRetencionImpuestoRenta();
                    detalleRetencion.ConceptoRetencionImpuestoRentaId = _ConceptoRetencionImpuestoRentaId;
                    detalleRetencion.CodigoConceptoRetencionImpuestoRenta = Conceptos[0].Codigo;                    
                    detalleRetencion.NombreConceptoRetencionImpuestoRenta = Conceptos[0].Nombre;

                    // Mirrors chkPorcentaje_CheckedChanged: the typed percentage is used only
                    // while the box is enabled.
                    if (this.chkPorcentaje.Checked)
                    {
                        detalleRetencion.Porcentaje = Convert.ToDecimal(this.txtPorcentajeRetencionImpuestoRenta.Text);
                    }
                    else
                    {
                        detalleRetencion.Porcentaje = Conceptos[0].Porcentaje;
                    }

                    // The base is read again from the box instead of taking the preview value, so
                    // Valor is always computed from Monto and Porcentaje as stored on the line.
                    detalleRetencion.Monto = Convert.ToDecimal(this.txtBaseImponibleImpuestoRenta.Text);

                    // Stored value uses the unrounded rate: base 1000 at 8.125 gives 81.25, as
                    // the preview above also shows.
                    decimal Value = Math.Round((detalleRetencion.Monto * detalleRetencion.Porcentaje) / 100, 2, MidpointRounding.AwayFromZero);
                    detalleRetencion.Valor = Value;

                    // The order matters: the line is added, the retention detail is recalculated,
                    // the purchase's retention totals are queried, and only then are the controls
                    // refreshed.
                    this._Compra.Retencion.DetalleRetencionRenta.Add(detalleRetencion);
                    this._Compra.Retencion.CalcularDetalleRetencionImpuestoRenta();
                    this._Compra.ConsultarTotalRetenciones();

                    ConfigurarDatosRetencion();
                    ConfigurarDatosCompra();
                }
                else
                {
                    MessageBox.Show("Concepto de retención no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // An id that no longer resolves is cleared, so a second add is stopped by the
                    // zero-id check until a concept is chosen again.
                    _ConceptoRetencionImpuestoRentaId = 0;
                    this.txtNombreConceptoRetencionImpuestoRenta.Text = "";
                    this.txtPorcentajeRetencionImpuestoRenta.Text = "";
                }

            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnQuitarImpuestoRenta_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty list nothing is changed and only a warning is shown.
                if (this._Compra.Retencion.DetalleRetencionRenta.Count > 0)
                {
                    this._Compra.ModificacionDetalleRetencion = true;

                    // The index of the grid's current row is used as the list index, so the rows
                    // of grdDetalle must be in the same order as DetalleRetencionRenta.
                    this._Compra.Retencion.DetalleRetencionRenta.RemoveAt(grdDetalle.CurrentRow.Index);
                    // After the removal the same recalculation and refresh steps run as after an
                    // add, so totals and controls match the shorter list.
                    this._Compra.Retencion.CalcularDetalleRetencionImpuestoRenta();
                    this._Compra.ConsultarTotalRetenciones();

                    ConfigurarDatosRetencion();
                    ConfigurarDatosCompra();
                }
                else
                {
                    MessageBox.Show("No hay detalle para eliminar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtBaseImponibleImpuestoRenta_TextChanged(object sender, EventArgs e)
        {
            // Together with the percentage handler, this keeps the previewed value current on
            // every keystroke in either box.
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
                this.txtFechaRetencionImpuesto.Text = Calendario.Get().Show(this.txtFechaRetencionImpuesto.Text).ToShortDateString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkRecibirProductos_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs only for the purchase-settlement document type; for any other
                // document this button does nothing.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    _Compra.ValidarTercero();

                    // The box shows the result of ValidarTercero as a message on a green
                    // background when it succeeded and a red one when it did not.
                    if (_Compra.TerceroValidado)
                    {
                        this.txtTerceroValidado.Text = "EL TERCERO FUE VALIDADO SATISFACTORIAMENTE.";
                        this.txtTerceroValidado.BackColor = Color.Green;
                        this.txtTerceroValidado.ForeColor = Color.White;
                    }
                    else
                    {
                        this.txtTerceroValidado.Text = "EL TERCERO AÚN NO SIDO VALIDADO.";
                        this.txtTerceroValidado.BackColor = Color.Red;
                        this.txtTerceroValidado.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEditarEstado_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the retention has been saved and has an id above zero.
                if (_Compra.Retencion.RetencionImpuestoId > 0)
                {
                    this.btnEditarEstado.Visible = true;
                    frmEdicionEstadoDocumentoComprobantesRetencion editarComprobantersRetencion = new frmEdicionEstadoDocumentoComprobantesRetencion(_Compra.Retencion.RetencionImpuestoId, "");
                    editarComprobantersRetencion.ShowDialog();
                    if (editarComprobantersRetencion.OkReturn)
                    {
                        string Estado = (string)editarComprobantersRetencion.ValReturn;
                        if (!string.IsNullOrEmpty(Estado) )
                        {                           
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual numbering unlocks the reference number box, and unchecking it locks the box
            // again.
            this.txtNumeroReferencia.Enabled = chkNumeracionManual.Checked;

            if (chkNumeracionManual.Checked)
            {
                // The flag and the parameter are written to the shared Variables and not to this
                // form, so the choice reaches all code that reads them, with "N" standing for
                // manual and "S" for automatic.
                Variables.GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra = false;
                Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "N";
            }
            else
            {
                Variables.GestionarAutomaticamenteNumeroReferenciaLiquidacionCompra = true;
                Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra = "S";
            }
        }

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // Dispose, not when the call comes from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Modal form releases its own resources after this form's components.
            base.Dispose(disposing);
        }
    }
}

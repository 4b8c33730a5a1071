/*
 * Event handlers for a form that edits a purchase tied to transport dispatches, all working on the
 * shared _Compra object. Most handlers convert a control's text, pass the value to an Asignar
 * method on _Compra and call MostrarTotal so the displayed totals follow the change. Exceptions
 * are usually caught and shown in a message box titled with Variables.TituloAplicacion, so a bad
 * entry leaves the purchase as it was. Combo boxes carry a bool in Tag that must be true before
 * their selection handlers act. Checkboxes switch withholding, payment voucher, electronic and
 * cost-center options and enable or lock the related controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Compras;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Remisiones;
using Ixmezo.Clases;
using Ixmezo.Negocio.Ventas;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraDespacho : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// The percentage boxes pass nothing to _Compra here; on both Validated and TextChanged
        /// they only refresh the displayed totals.
        /// </summary>
        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {
        }

        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal parses with the current culture and throws FormatException on
                // empty or non-numeric text, for example while the box is being cleared. The catch
                // then shows the message and the stored discount keeps its previous value.
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        private void txtDescuentoNoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void txtDescuentoExcentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This follows the same path as the other discount boxes: store the parsed value,
                // then refresh the totals.
                _Compra.AsignarDescuentoExcentos(Convert.ToDecimal(txtDescuentoExcentos.Text));
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        private void txtGravados_NumericValueChanged(object sender, EventArgs e)
        {

        }

        private void txtGravados_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtNoGravados_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtExcentos_TextChanged(object sender, EventArgs e)
        {

        }


        private void txtDescuentoGravados_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void txtDescuentoNoGravados_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void txtDescuentoExcentos_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier keys, so only a bare Enter starts the search;
                // Shift+Enter or Ctrl+Enter does not.
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Searches third parties by the typed name, limited to the supplier type
                    // passed as its int value.
                    BuscarTercero(txtNombreProveedor.Text, (int)Ixmezo.Clases.TipoTercero.Proveedor);
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This handler has no try/catch. If Aceptar throws, the exception leaves the handler
        /// before OkReturn and ValReturn are set. They are set before Close so the caller can read
        /// them once ShowDialog returns.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
            OkReturn = true;
            ValReturn = _Compra;
            this.Close();
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnAgregarRetencion_Click(object sender, EventArgs e)
        {

            // Calling the checkbox handler directly with null EventArgs makes
            // btnAgregarRetencion.Enabled match chkAgregarRetencion before AgregarRetencion runs.
            chkAgregarRetencion_CheckedChanged(this, null);
            AgregarRetencion();

        }

        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSerieReferencia_TextChanged(object sender, EventArgs e)
        {
            string Doc = null;
            switch (_Compra.DocumentoId)
            {
                case (int)Ixmezo.Entidades.Documento.FACTURA:
                    Doc = "FC";
                    break;
                case (int)Ixmezo.Entidades.Documento.NOTA_VENTA:
                    Doc = "NV";
                    break;
                case (int)Ixmezo.Entidades.Documento.TICKET:
                    Doc = "LC";
                    break;
            }
            // Every edit to the reference series regenerates the reference authorization number.
            GenerarNumeroAutorizacionReferencia();
        }

        private void txtNumeroReferencia_TextChanged(object sender, EventArgs e)
        {
            string Doc = null;
            switch (_Compra.DocumentoId)
            {
                case (int)Ixmezo.Entidades.Documento.FACTURA:
                    Doc = "FC";
                    break;
                case (int)Ixmezo.Entidades.Documento.NOTA_VENTA:
                    Doc = "NV";
                    break;
                case (int)Ixmezo.Entidades.Documento.TICKET:
                    Doc = "LC";
                    break;
            }
            // Same as the series box: each change to the reference number regenerates the
            // authorization number.
            GenerarNumeroAutorizacionReferencia();
        }

        private void txtFechaEmision_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtFechaContabilizacion_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            try
            {
            // The date is checked before anything is written, so an invalid date throws into the
            // catch and _Compra keeps its old emission date. The later steps then see the new
            // date: payment form, totals, authorization number and tourism VAT setup.
            Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

            _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
            cboFormasPago_SelectedIndexChanged(this, null);
            MostrarTotal();
            GenerarNumeroAutorizacionReferencia();
            ConfigurarIVATurismo();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEgreso_Click(object sender, EventArgs e)
        {
            AgregarEgreso();
        }

        private void cboCajas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast needs Tag to hold a bool; while it is false the selection change
            // is ignored.
            if ((bool)cboCajas.Tag == true)
            {
                if (_Compra.Egreso.Monto > 0)
                {
                    _Compra.Egreso.AsignarCuentaContablePago(0, _Cajas[cboCajas.SelectedIndex].CuentaContableId);
                }
            }
        }

        private void btnFechaLiquidacion_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the current text. Its result replaces that text as a short
                // date in the current culture.
                txtFechaLiquidacion.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaLiquidacion.Text).ToShortDateString();
                string Response = MessageBox.Show("¿Desea cambiar la fecha de la compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                // The DialogResult is compared by its enum name, so "Yes" matches
                // DialogResult.Yes.
                if (Response == "Yes")
                {
                    // Setting Text does not raise Validated, so of the steps
                    // txtFechaEmision_Validated runs, only the payment form handler is re-run
                    // here.
                    txtFechaEmision.Text = txtFechaLiquidacion.Text;
                    cboFormasPago_SelectedIndexChanged(this, null);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaVencimiento_Click(object sender, EventArgs e)
        {
            try
            {
                // Same calendar flow as the settlement date, but nothing else depends on it here.
                txtFechaVencimiento.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaVencimiento.Text).ToShortDateString();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkAgregarRetencion_CheckedChanged(object sender, EventArgs e)
        {
            // The add-retention button is usable only while this box is checked.
            btnAgregarRetencion.Enabled = chkAgregarRetencion.Checked;
        }

        /// <summary>
        /// Only acts once AtenderCambioEgreso is set, so changes made to the checkbox while the form is still
        /// being filled do not create or drop the payment voucher. Unchecking keeps the voucher
        /// data but stops the purchase from counting it and recalculates the balance.
        /// </summary>
        private void chkEgreso_CheckedChanged(object sender, EventArgs e)
        {
            if (AtenderCambioEgreso)
            {
                if (chkEgreso.Checked == false)
                {
                    // ComprobanteEgreso records whether the voucher is active. Clearing it lets a
                    // later check rebuild the voucher from the current dates and references.
                    ComprobanteEgreso = false;

                    btnEgreso.Enabled = false;
                    _Compra.CalcularEgreso = false;
                    _Compra.CalcularSaldo();

                }
                else
                {
                    // The voucher is filled only on a transition from inactive to active. Checking
                    // again while it is active changes nothing but the refreshed totals.
                    if (ComprobanteEgreso == false)

                    {
                        ComprobanteEgreso = true;

                        btnEgreso.Enabled = true;

                        _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                        _Compra.Egreso.Concepto = txtConcepto.Text;
                        // Document types outside the switch keep the default "FC". For example, a
                        // FACTURA with series "001-002" and number "45" gives the reference
                        // "FC-001-002-45".
                        string Doc = "FC";
                        switch (_Compra.DocumentoId)
                        {
                            case (int)Ixmezo.Entidades.Documento.FACTURA:
                                Doc = "FC";
                                break;
                            case (int)Ixmezo.Entidades.Documento.TICKET:
                                Doc = "LC";
                                break;
                            case (int)Ixmezo.Entidades.Documento.NOTA_VENTA:
                                Doc = "NV";
                                break;
                        }
                        _Compra.Egreso.Referencia = Doc + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
                       
                        // CalcularEgreso is switched on before the voucher amount and the total
                        // are recalculated, so the voucher counts in this pass.
                        _Compra.CalcularEgreso = true;
                        _Compra.CalcularEgresoCaja();

                        _Compra.CalcularTotal();

                        MostrarTotal();

                        // The cash account is assigned only if the four taxable bases sum above
                        // zero and the cash combo is ready. If they are all zero, the voucher gets
                        // no cash account here.
                        if (_Compra.Gravados + _Compra.NoGravados + _Compra.Excentos + _Compra.NoObjeto > 0)
                        {

                            if ((bool)cboCajas.Tag == true)
                            {
                                _Compra.Egreso.AsignarCuentaContablePago(0, _Cajas[cboCajas.SelectedIndex].CuentaContableId);
                            }

                        }



                    }
                }

                // Totals are refreshed after either branch, whether the voucher was dropped or
                // built.
                MostrarTotal();
            }
        }

        private void chkCompraSujetaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A purchase subject to withholding disables the income-tax concept, enables the
                // type combo and forces retention on with its checkbox locked.
                if (chkCompraSujetaRetencion.Checked == true)
                {
                    cboConceptoRetencionImpuestoRenta.Enabled = false;
                    cboTipoCompraSujetaRetencion.Enabled = true;
                    // Both branches pass the checkbox state and false, so only the first argument
                    // differs between them.
                    _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                    chkAgregarRetencion.Enabled = false;
                    chkAgregarRetencion.Checked = true;
                    btnAgregarRetencion.Enabled = true;
                }
                else
                {
                    cboConceptoRetencionImpuestoRenta.Enabled = true;
                    cboTipoCompraSujetaRetencion.Enabled = false;
                    _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                    // Unchecking still forces retention on. The checkbox is unlocked only for
                    // sales notes; other document types keep their current Enabled state.
                    chkAgregarRetencion.Checked = true;
                    if (_Compra.DocumentoId == (int)Ixmezo.Entidades.Documento.NOTA_VENTA)
                    {
                        chkAgregarRetencion.Enabled = true;
                    }

                }
                // If the index actually changes, this raises
                // cboTipoCompraSujetaRetencion_SelectedIndexChanged, which stores the type and
                // resets the non-retainable amount. On an empty combo, setting index 0 throws
                // ArgumentOutOfRangeException, which the catch reports.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Only a purchase in insert mode lets the series and number follow the checkbox; other
            // modes leave those fields as they are.
            if (_Compra.Modo.Equals(Modo.Insertar))
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {


            if ((bool)cboPuntosEmision.Tag == true)
            {
                // SelectedValue is turned into an int through its string form, so it must hold a
                // numeric id.
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                ConfigurarElectronica(_PuntosEmision[0]);

                // The settlement numbering is consulted after the emission point's own numbering
                // and electronic setup.
                ConsultarNumeracionLiquidacion();

            }
        }

        private void chkRetencion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                e.Cancel = true;

            }
            catch (Exception)
            {

                e.Cancel = true;
            }
        }

        private void txtMontoNoRetenible_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The amount is only stored; no total is refreshed here.
                _Compra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboTipoCompraSujetaRetencion_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Compra.TipoSujetaRetencion = cboTipoCompraSujetaRetencion.Text;

            // The match ignores case. "TOTAL" locks the non-retainable amount at 0.00 and disables
            // the income-tax concept; "PARCIAL" and any other text enable both after zeroing the
            // amount.
            if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("TOTAL"))
            {
                txtMontoNoRetenible.Enabled = false;
                // Setting Text raises txtMontoNoRetenible_TextChanged, which writes the new value
                // into _Compra.
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = false;

            }
            else if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("PARCIAL"))
            {
                txtMontoNoRetenible.Enabled = true;
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = true;
            }
            else
            {
                txtMontoNoRetenible.Enabled = true;
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = true;
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtNoObjetos_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAutorizacionReferencia_TextChanged(object sender, EventArgs e)
        {
            // Shows the character count as the user types so the authorization length can be
            // checked.
            lblLongitudAutorizacion.Text = txtAutorizacionReferencia.Text.Length.ToString();
        }

        private void btnDetalleReembolso_Click(object sender, EventArgs e)
        {
            // The dialog receives the same _Compra instance and is disposed when it closes.
            using (frmDetalleReembolsoCompra frm = new frmDetalleReembolsoCompra(_Compra))
            {
                frm.ShowDialog();
            }

        }

        private void chkElectronica_CheckedChanged(object sender, EventArgs e)
        {
            _Compra.AsignarCompraElectronica(chkElectronica.Checked);
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        private void txtIRBP_NumericValueChanged(object sender, EventArgs e)
        {
            // Unchecking the voucher first raises chkEgreso_CheckedChanged, which drops the
            // voucher from the balance when AtenderCambioEgreso is set. There is no try/catch
            // here, so a parse failure leaves the handler.
            chkEgreso.Checked = false;
            _Compra.AsignarIRBP(Convert.ToDecimal(txtIRBP.Text));
            MostrarTotal();
        }

        private void chkIVATurismo_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurarIVATurismo();
        }

        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {
            // The cost-center combo is usable only while this box is checked.
            cboCentrosCostos.Enabled = chkCentroCosto.Checked;
        }

        private void btnAgregarDespacho_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog lists only dispatches for the purchase's current third party.
                using (frmConsultaDespachosNoPagadosPorTransportista frm = new frmConsultaDespachosNoPagadosPorTransportista(_Compra.TerceroId))
                {
                frm.ShowDialog();
                if (frm.OkReturn == true)
                {

                    // ValReturn must be a List<ComprobantesDespachos>; any other type throws
                    // InvalidCastException, which the catch reports.
                    _Compra.AgregarDespacho((List<ComprobantesDespachos>)frm.ValReturn);

                    _BindingSource.DataSource = _Compra.Despachos;
                    grdDetalle.DataSource = _BindingSource;
                    // Rebinding and ResetBindings(false) refresh the grid rows for the new list
                    // without re-reading its schema.
                    _BindingSource.ResetBindings(false);

                    MostrarTotal();
                }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEliminarDespacho_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Owned components are disposed only when disposing is true, and the base class is always
        /// called afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}

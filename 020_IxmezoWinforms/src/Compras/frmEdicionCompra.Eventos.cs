/*
 * Handles the purchase editing form's user events by passing each change into the _Compra object
 * and then refreshing the display, mostly through MostrarTotal. Amount boxes convert their text to
 * decimal, untick chkEgreso and store the value on _Compra. While AtenderCambioEgreso is true,
 * unticking chkEgreso clears the payment voucher, so the user must tick it again to rebuild the
 * voucher from the new totals. The reference series and number boxes build a label such as
 * "FC-001-123" for the journal grid grdDetalleDiario and for the voucher. Many handlers catch
 * exceptions and show them in an error box titled Variables.TituloAplicacion, so the form stays
 * open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Clases.Tercero;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Configuracion;
using Ixmezo.Negocio;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Winforms.Ventas;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio.Contabilidad;





namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompra : Maestro
    {
        #region Eventos
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key starts the lookup. The text searched is that of
                // txtIdentificacion, using the Identificacion mode of Tercero.Buscar.
                if (e.KeyData.Equals(Keys.Return)) BuscarTercero(txtIdentificacion.Text, (int)Tercero.Buscar.Identificacion);
            }
            catch (Exception ex)
            {
                // A failed lookup is reported and the form stays open. The other guarded handlers
                // below do the same.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return reloads a stored purchase only in Reimprimir mode. Convert.ToInt32 throws
                // on text that is not a whole number, and the catch shows that as a message.
                if (e.KeyData == Keys.Return)
                    if (_Compra.Modo.Equals(Modo.Reimprimir))
                        BuscarCompra(_Compra.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// The percentage boxes only call MostrarTotal, both from TextChanged and from Validated.
        /// Totals therefore refresh on every keystroke and again when focus leaves.
        /// </summary>
        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtPorcentajeImpuesto_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void txtPorcentajeImpuesto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {
        }

        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // If Convert.ToDecimal cannot parse the text, it throws before
                // AsignarDescuentoGravados runs, so _Compra keeps its previous discount and the
                // error is shown.
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentoNoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentoExcentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoExcentos(Convert.ToDecimal(txtDescuentoExcentos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void txtGravados_NumericValueChanged(object sender, EventArgs e)
        {
           
        }
        
        private void txtGravados_TextChanged(object sender, EventArgs e)
        {
            // Setting Checked to false raises CheckedChanged only if the box was ticked. That
            // drops the voucher before the new base is stored, so a voucher never reflects stale
            // amounts.
            chkEgreso.Checked = false;
            // The base is stored on _Compra before MostrarTotal, so the redisplay includes the new
            // value.
            _Compra.AsignarGravados(Convert.ToDecimal(txtGravados.Text));
            MostrarTotal();
        }
        
        /// <summary>
        /// Same order as txtGravados_TextChanged: drop the voucher, store the amount, then
        /// redisplay.
        /// </summary>
        private void txtNoGravados_TextChanged(object sender, EventArgs e)
        {
            chkEgreso.Checked = false;
            _Compra.AsignarNoGravados(Convert.ToDecimal(txtNoGravados.Text));
            MostrarTotal();
        }

        private void txtExcentos_TextChanged(object sender, EventArgs e)
        {
            chkEgreso.Checked = false;
            _Compra.AsignarExcentos(Convert.ToDecimal(txtExcentos.Text));
            MostrarTotal();
        }

        /// <summary>
        /// Does the same work as txtDescuentoGravados_TextChanged above, but without catching
        /// conversion errors.
        /// </summary>
        private void txtDescuentoGravados_TextChanged_1(object sender, EventArgs e)
        {
            _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
            MostrarTotal();
        }

        private void txtDescuentoNoGravados_TextChanged_1(object sender, EventArgs e)
        {
            _Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(txtICE.Text));
            MostrarTotal();
        }

        private void txtDescuentoExcentos_TextChanged_1(object sender, EventArgs e)
        {
            _Compra.AsignarDescuentoExcentos(Convert.ToDecimal(txtDescuentoExcentos.Text));
            MostrarTotal();
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return searches suppliers by the typed name, using the Nombre mode of
                // Tercero.Buscar.
                if (e.KeyData.Equals(Keys.Return)) BuscarTercero(txtNombreProveedor.Text, (int)Tercero.Buscar.Nombre);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting OkReturn or ValReturn.
            this.Close();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Aceptar runs first. If it throws, OkReturn and ValReturn stay unset and Close is not
            // reached. On success, the caller gets the edited _Compra through ValReturn.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarRetencion_Click(object sender, EventArgs e)
        {
            // Called with null arguments to sync btnAgregarRetencion.Enabled with
            // chkAgregarRetencion.Checked before AgregarRetencion runs.
            chkAgregarRetencion_CheckedChanged(this, null);
            AgregarRetencion();
        }

        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            // Both the grid's concept method and its Concepto property receive the text, so the
            // journal lines and the stored concept follow each keystroke.
            grdDetalleDiario.AsignarConcepto(txtConcepto.Text);
            grdDetalleDiario.Concepto = txtConcepto.Text;
        }

        private void txtSerieReferencia_TextChanged(object sender, EventArgs e)
        {
            // The prefix depends on the document type: FC for Factura, NV for NotaVenta, LC for
            // LiquidacionCompra. Any other DocumentoId leaves it null, which concatenates as an
            // empty string. A Factura with series "001001" and number "000000123" gives
            // "FC-001001-000000123", while an unknown type gives "-001001-000000123".
            string tipoDocumento = null;

            switch (_Compra.DocumentoId)
            {
                case (int)Comprobante.Tipo.Factura:
                    tipoDocumento = "FC";
                    break;

                case (int)Comprobante.Tipo.NotaVenta:
                    tipoDocumento = "NV";
                    break;

                case (int)Comprobante.Tipo.LiquidacionCompra:
                    tipoDocumento = "LC";
                    break;
            }

            GenerarNumeroAutorizacionReferencia();
            grdDetalleDiario.AsignarNumerodocumento(tipoDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);

            // Here the grid's Referencia is replaced only when it already holds a value.
            // txtNumeroReferencia_TextChanged sets it unconditionally.
            if (!string.IsNullOrEmpty(grdDetalleDiario.Referencia))
            {
                grdDetalleDiario.Referencia = tipoDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
            }
        }

        private void txtNumeroReferencia_TextChanged(object sender, EventArgs e)
        {
            string tipoDocumento = null;

            switch (_Compra.DocumentoId)
            {
                case (int)Comprobante.Tipo.Factura:
                    tipoDocumento = "FC";
                    break;

                case (int)Comprobante.Tipo.NotaVenta:
                    tipoDocumento = "NV";
                    break;

                case (int)Comprobante.Tipo.LiquidacionCompra:
                    tipoDocumento = "LC";
                    break;
            }

            GenerarNumeroAutorizacionReferencia();
            grdDetalleDiario.AsignarNumerodocumento(tipoDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);

            // Always overwritten, so the grid reference follows the number even when it was empty
            // before.
            grdDetalleDiario.Referencia = tipoDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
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
                // If Validar or Convert.ToDateTime throws, nothing after it runs. _Compra then
                // keeps its previous issue date and the dependent values are not recalculated.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                // After the date is stored, the payment-form handler runs again with null
                // arguments. Then totals, the reference authorization number and the tourism VAT
                // setup are refreshed, in that order.
                cboFormasPago_SelectedIndexChanged(this, null);
                MostrarTotal();
                GenerarNumeroAutorizacionReferencia();
                ConfigurarIVATurismo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEgreso_Click(object sender, EventArgs e)
        {
            AgregarEgreso();
        }

        private void cboCajas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only while the bool in cboCajas.Tag is true. The cast throws if Tag holds null
            // or another type.
            if ((bool)cboCajas.Tag)
            {
                if (_Compra.Egreso.Monto > 0)
                    _Compra.Egreso.AsignarCuentaContablePago(0, _Cajas[cboCajas.SelectedIndex].CuentaContableId);
            }
        }

        

        

        /// <summary>
        /// The liquidation date is always updated. The issue date follows only if the user answers
        /// Yes. The text is set directly, which does not raise Validated, so
        /// txtFechaEmision_Validated is called to store the date and recalculate what follows it.
        /// </summary>
        private void btnFechaLiquidacion_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the current text. The chosen date is written back in the
                // current culture's short date format.
                txtFechaLiquidacion.Text = Calendario.Get().Show(txtFechaLiquidacion.Text).ToShortDateString();

                string respuesta = MessageBox.Show("¿Desea cambiar la fecha de la compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                // The DialogResult is compared through its name, so "Yes" matches
                // DialogResult.Yes.
                if (respuesta == "Yes")
                {
                    txtFechaEmision.Text = txtFechaLiquidacion.Text;
                    txtFechaEmision_Validated(this, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFechaVencimiento_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the liquidation date, picking a due date changes no other field.
                txtFechaVencimiento.Text = Calendario.Get().Show(txtFechaVencimiento.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkAgregarRetencion_CheckedChanged(object sender, EventArgs e)
        {
            btnAgregarRetencion.Enabled = chkAgregarRetencion.Checked;
        }

        /// <summary>
        /// The whole handler is skipped while AtenderCambioEgreso is false, so programmatic changes to chkEgreso
        /// during loading do not create or clear the voucher. Unchecking always clears
        /// ComprobanteEgreso and stops voucher calculation before the balance is recalculated.
        /// </summary>
        private void chkEgreso_CheckedChanged(object sender, EventArgs e)
        {
            if (AtenderCambioEgreso)
            {
                if (!chkEgreso.Checked)
                {
                    // Resetting ComprobanteEgreso lets a later tick build the voucher again from
                    // the current form values.
                    ComprobanteEgreso = false;
                    btnEgreso.Enabled = false;
                    _Compra.CalcularEgreso = false;
                    _Compra.CalcularSaldo();
                }
                else
                {
                    // Ticking while ComprobanteEgreso is already true skips the rebuild, so an
                    // existing voucher keeps its date, concept and reference. Only the final
                    // MostrarTotal runs.
                    if (!ComprobanteEgreso)
                    {
                        ComprobanteEgreso = true;
                        btnEgreso.Enabled = true;
                        // Convert.ToDateTime throws on an unparsable issue date. That exception is
                        // not caught in this handler.
                        _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                        _Compra.Egreso.Concepto = txtConcepto.Text;

                        // The prefix starts as FC, so a DocumentoId outside the three cases still
                        // yields an FC reference. The reference box handlers leave the prefix
                        // empty in that case.
                        string sigla = "FC";

                        switch (_Compra.DocumentoId)
                        {
                            case (int)Comprobante.Tipo.Factura:
                                sigla = "FC";
                                break;
                            case (int)Comprobante.Tipo.LiquidacionCompra:
                                sigla = "LC";
                                break;
                            case (int)Comprobante.Tipo.NotaVenta:
                                sigla = "NV";
                                break;
                        }

                        _Compra.Egreso.Referencia = sigla + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
                        // The voucher flag is turned on first. Then the cash voucher amount, the
                        // purchase total and the display are computed, in that order.
                        _Compra.CalcularEgreso = true;
                        _Compra.CalcularEgresoCaja();
                        _Compra.CalcularTotal();
                        MostrarTotal();
                        // The sum covers Gravados, NoGravados, Excentos and NoObjeto only. For
                        // example, Gravados 100 with the others at 0 gives 100 > 0, so the cash
                        // account is assigned. With all four at zero, the voucher keeps its
                        // current payment account.
                        if (_Compra.Gravados + _Compra.NoGravados + _Compra.Excentos+_Compra.NoObjeto > 0)
                            if ((bool)cboCajas.Tag)
                            {
                                _Compra.Egreso.AsignarCuentaContablePago(0, _Cajas[cboCajas.SelectedIndex].CuentaContableId);
                            }

                    }
                }
                // Runs after either branch, including a plain untick.
                MostrarTotal();
            }
        }

        

        private void chkCompraSujetaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCompraSujetaRetencion.Checked==true)
                {
                    // When the purchase is subject to retention, the income-tax concept is locked,
                    // the subject-type combo is enabled, and adding a retention is forced on and
                    // cannot be unticked.
                    cboConceptoRetencionImpuestoRenta.Enabled = false;
                    cboTipoCompraSujetaRetencion.Enabled = true;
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
                    // Unticking also ticks chkAgregarRetencion, but re-enables it only for
                    // NotaVenta. For other document types it keeps whatever Enabled state it had.
                    chkAgregarRetencion.Checked = true;

                    if (_Compra.DocumentoId == (int)Comprobante.Tipo.NotaVenta)
                        chkAgregarRetencion.Enabled = true;
                }
                // If the index actually changes, this raises
                // cboTipoCompraSujetaRetencion_SelectedIndexChanged, which resets the
                // non-retainable amount. Index 0 requires the combo to hold at least one item;
                // otherwise the setter throws and the catch shows it.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual series and number entry applies only to new purchases. In other modes both
            // boxes keep their current Enabled state.
            if (_Compra.Modo.Equals(Modo.Nuevo))
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }

            
        }

        /// <summary>
        /// Uses the Tag flag as cboCajas does. Numbering is looked up for the selected emission
        /// point, and ConfigurarElectronica receives the matching entry of _PuntosEmision.
        /// </summary>
        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboPuntosEmision.Tag)
            {
                // The emission point id is taken from SelectedValue through its string form. The
                // matching _PuntosEmision entry is found by SelectedIndex, so both must follow the
                // same order.
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                ConfigurarElectronica(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
                ConsultarNumeracionLiquidacion();
            }
        }

        /// <summary>
        /// Validation is not cancelled, so focus can leave chkRetencion through normal
        /// validation.
        /// </summary>
        private void chkRetencion_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = false;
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
                // Only stores the amount. Totals are not refreshed here, and a parse error is
                // shown without changing _Compra.
                _Compra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboTipoCompraSujetaRetencion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The comparison ignores case because of ToUpper. TOTAL disables both the
            // non-retainable amount and the income-tax concept. PARCIAL and any other text enable
            // both. Every branch writes "0.00", which raises txtMontoNoRetenible_TextChanged when
            // the text differs and stores that value on _Compra.
            _Compra.TipoSujetaRetencion = cboTipoCompraSujetaRetencion.Text;
            if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("TOTAL"))
            {
                txtMontoNoRetenible.Enabled = false;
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
            chkEgreso.Checked = false;
            // ICE follows the same order as the taxable bases: drop the voucher, store the amount,
            // redisplay.
            _Compra.AsignarICE(Convert.ToDecimal(txtICE.Text));
            MostrarTotal();
        }

        private void txtNoObjetos_TextChanged(object sender, EventArgs e)
        {
            chkEgreso.Checked = false;
            _Compra.AsignarNoObjeto(Convert.ToDecimal(txtNoObjetos.Text));
            MostrarTotal();
        }

        private void txtAutorizacionReferencia_TextChanged(object sender, EventArgs e)
        {
            // Shows the authorization number's character count as the user types.
            lblLongitudAutorizacion.Text = txtAutorizacionReferencia.Text.Length.ToString();
        }

        private void btnDetalleReembolso_Click(object sender, EventArgs e)
        {
            // The reimbursement dialog receives _Compra itself and is disposed when it closes.
            using (frmDetalleReembolsoCompra frmReembolso = new frmDetalleReembolsoCompra(_Compra))
                frmReembolso.ShowDialog();
        }

        private void chkElectronica_CheckedChanged(object sender, EventArgs e)
        {
            // Only the flag on _Compra changes. No totals are recalculated.
            _Compra.AsignarCompraElectronica(chkElectronica.Checked);
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        private void txtIRBP_NumericValueChanged(object sender, EventArgs e)
        {
            // Uses NumericValueChanged instead of TextChanged, but follows the same drop-voucher,
            // store, redisplay order.
            chkEgreso.Checked = false;
            _Compra.AsignarIRBP(Convert.ToDecimal(txtIRBP.Text));
            MostrarTotal();
        }

        private void chkIVATurismo_CheckedChanged(object sender, EventArgs e)
        {
            // The tourism VAT setup is reapplied each time the box changes, and also after every
            // issue date change.
            ConfigurarIVATurismo();
        }

        private void chkCentroCosto_CheckedChanged(object sender, EventArgs e)
        {
            // The cost centre combo can be used only while its checkbox is ticked.
            cboCentrosCostos.Enabled = chkCentroCosto.Checked;
        }

        private void btnEditarRegimen_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the regime editor for the purchase's supplier. Only if it reports OkReturn
                // is the supplier reloaded by code, so the form shows the changed regime.
                using (Sistema.frmEdicionRegimenTercero frmRegimen = new Sistema.frmEdicionRegimenTercero(_Compra.TerceroId))
                {
                    frmRegimen.ShowDialog();

                    if (frmRegimen.OkReturn)            BuscarTercero(_Compra.TerceroId.ToString(), (int)Tercero.Buscar.Codigo);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, meaning a call from Dispose
            // rather than a finalizer. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Event handlers for a purchase-editing form, kept in one part of a partial class. Amount,
 * discount and tax boxes push their parsed value into the shared _Compra entity through its
 * Asignar methods and then call MostrarTotal, so the shown total follows each edit. Provider
 * lookups run through modal dialogs, or through Enter in a search box, and all end in
 * BuscarTercero with a numeric search mode. Changes to the reference serie and number rebuild a
 * reference string in grdDetalle. Accepting runs Aceptar, then hands _Compra back to the caller
 * through OkReturn and ValReturn; many handlers show any exception's message in a box titled
 * Variables.TituloAplicacion.
 */
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Utilitarios;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraPresuntiva : Formularios.Maestro
    {
        #region Eventos

        /// <summary>
        /// Opens the third-party lookup limited to providers, as a modal dialog. On confirmation,
        /// the returned value is turned into text and passed to BuscarTercero with search mode 0,
        /// the same mode used after a new provider is created.
        /// </summary>
        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frmConsulta = new frmConsultaTercero(0, null, TipoTercero.Proveedor);
                frmConsulta.ShowDialog();

                if (frmConsulta.OkReturn)
                {
                    BuscarTercero(frmConsulta.ValReturn.ToString(), 0);
                }
                // The dialog is disposed explicitly because a form shown with ShowDialog is only
                // hidden on close, not disposed.
                frmConsulta.Dispose();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The calendar returns a DateTime, which is written as a short date in the current
        /// culture. The next line parses that text back with Convert.ToDateTime in the same
        /// culture, so the value round-trips into _Compra.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaEmision.Text = Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                // The payment-form handler is called directly, with a null EventArgs, so it works
                // from the new emission date before the total is recomputed.
                cboFormasPago_SelectedIndexChanged(this, null);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the third-party editor in new mode for a provider. The dialog is shown
                // only when the form reports Valid. After a save, the new record's key is looked
                // up with mode 0, so it fills the form like a search result.
                Sistema.frmEdicionTercero frmAgregaTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Nuevo, 0, TipoTercero.Proveedor);
                if (frmAgregaTercero.Valid)
                {
                    frmAgregaTercero.ShowDialog();

                    if (frmAgregaTercero.OkReturn)
                    {
                        BuscarTercero(frmAgregaTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier keys, so only a plain Enter matches. Shift+Enter or
                // Ctrl+Enter does not start the search with mode 2.
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Convert.ToInt32 throws on empty or non-numeric text. That error is caught
                    // below and shown, so no search is made.
                    BuscarCompra(_Compra.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {
        }
        
        /// <summary>
        /// Both Validated and TextChanged recompute the total. The total therefore updates on each
        /// keystroke and once more when focus leaves the box.
        /// </summary>
        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyCode ignores modifiers, unlike the KeyData comparisons above, so Enter
                // matches here even with Shift held.
                if (e.KeyCode == Keys.Enter)
                {
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The discount is stored in _Compra before MostrarTotal runs, so the recomputed total
        /// includes it. Text that Convert.ToDecimal cannot parse is reported, and the previous
        /// discount stays in the entity.
        /// </summary>
        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtGravados_NumericValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This handler has no try block. An empty box or any text Convert.ToDecimal cannot parse
        /// makes the FormatException leave the handler, and the entity keeps its previous amount.
        /// </summary>
        private void txtGravados_TextChanged(object sender, EventArgs e)
        {
            _Compra.AsignarGravados(Convert.ToDecimal(txtGravados.Text));
            MostrarTotal();
        }

        private void txtNoGravados_TextChanged(object sender, EventArgs e)
        {
            _Compra.AsignarNoGravados(Convert.ToDecimal(txtNoGravados.Text));
            MostrarTotal();
        }

        private void txtExcentos_TextChanged(object sender, EventArgs e)
        {
            _Compra.AsignarExcentos(Convert.ToDecimal(txtExcentos.Text));
            MostrarTotal();
        }

        /// <summary>
        /// Performs the same assignment and recomputation as txtDescuentoGravados_TextChanged,
        /// without a try block, so parse errors are not turned into a message box here.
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
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter in the provider name box searches by that name with mode 3.
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Aceptar runs first and is not wrapped. If it throws, OkReturn is never set and the form
        /// stays open, so the caller only receives _Compra through ValReturn after Aceptar
        /// completes.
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
                // Guardar runs inside a try block, so a failed save shows its message and leaves
                // the form open for correction.
                Guardar();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAgregarRetencion_Click(object sender, EventArgs e)
        {
            AgregarRetencion();
        }

        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            // The concept is pushed into the detail grid both through AsignarConcepto and through
            // the Concepto property on every keystroke.
            grdDetalle.AsignarConcepto(txtConcepto.Text);
            grdDetalle.Concepto = txtConcepto.Text;
        }

        private void txtSerieReferencia_TextChanged(object sender, EventArgs e)
        {
            // Only the factura, nota de venta and liquidación document ids map to a two-letter
            // code. For any other id, documentoCodigo stays null, and C# concatenation treats null
            // as empty. For example, serie "001" and number "456" give "FC-001-456" for a factura,
            // but "-001-456" for an unmapped id.
            string documentoCodigo = null;
            switch (_Compra.DocumentoId)
            {
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                    documentoCodigo = "FC";
                    break;
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    documentoCodigo = "NV";
                    break;
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    documentoCodigo = "LC";
                    break;
            }

            GenerarNumeroAutorizacionReferencia();
            // The same string goes to AsignarNumerodocumento and to the Referencia property, so
            // both stay in step with the serie and number boxes.
            grdDetalle.AsignarNumerodocumento(documentoCodigo + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);
            grdDetalle.Referencia = documentoCodigo + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text; 
        }

        private void txtNumeroReferencia_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the serie handler, so editing either box rebuilds the full reference from
            // both current texts.
            string documentoCodigo = null;
            switch (_Compra.DocumentoId)
            {
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                    documentoCodigo = "FC";
                    break;
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    documentoCodigo = "NV";
                    break;
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    documentoCodigo = "LC";
                    break;
            }
            GenerarNumeroAutorizacionReferencia();
            grdDetalle.AsignarNumerodocumento(documentoCodigo + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);
            grdDetalle.Referencia = documentoCodigo + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
        }

        private void txtFechaEmision_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtFechaContabilizacion_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            // Validation runs before the date is assigned. A date that Validar rejects, or text
            // that is no date, never reaches _Compra and is reported in a message box.
            try
            {
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                cboFormasPago_SelectedIndexChanged(this, null);
                MostrarTotal();
                GenerarNumeroAutorizacionReferencia();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The chosen date is written to the liquidation box first. The user is then asked whether
        /// the emission date should take the same value.
        /// </summary>
        private void btnFechaLiquidacion_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaLiquidacion.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaLiquidacion.Text).ToShortDateString();
                string respuesta = System.Windows.Forms.MessageBox.Show("¿Desea cambiar la fecha de la compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                // The DialogResult is compared through its enum name, so only the Yes button leads
                // to the emission-date update.
                if (respuesta == "Yes")
                {
                    // Assigning Text does not raise Validated, so the Validated handler is called
                    // directly to store the date and refresh dependent values.
                    txtFechaEmision.Text = txtFechaLiquidacion.Text;
                    txtFechaEmision_Validated(this, null);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual numbering only toggles the serie and number boxes while the purchase is new.
            // In any other mode, their enabled state is left as it was.
            if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag must hold a boxed bool, and the numbering and electronic-document loads run only
            // when it is true. ConfigurarElectronica receives the first entry of _PuntosEmision,
            // so that list must not be empty when this runs.
            if ((bool)cboPuntosEmision.Tag == true)
            {
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                ConfigurarElectronica(this._PuntosEmision[0]);
                ConsultarNumeracionLiquidacion();
            }
        }

        private void chkRetencion_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Leaving the retention checkbox is never blocked, because Cancel is set to false
                // whatever its state.
                e.Cancel = false;
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            // The ICE amount is parsed and stored before the total is redrawn. There is no try
            // block, so unparsable text raises out of the handler.
            _Compra.AsignarICE(Convert.ToDecimal(txtICE.Text));
            MostrarTotal();
        }

        private void txtNoObjetos_TextChanged(object sender, EventArgs e)
        {
            _Compra.AsignarNoObjeto(Convert.ToDecimal(txtNoObjetos.Text));
            MostrarTotal();
        }

        private void txtAutorizacionReferencia_TextChanged(object sender, EventArgs e)
        {
            // Shows the live character count of the authorization text. For example, 49 typed
            // characters display "49".
            lblLongitudAutorizacion.Text = txtAutorizacionReferencia.Text.Length.ToString();
        }

        private void btnDetalleReembolso_Click(object sender, EventArgs e)
        {
            // The reimbursement detail form receives the same _Compra instance the rest of this
            // form edits. It is disposed once its modal session closes.
            frmDetalleReembolsoCompra form = new frmDetalleReembolsoCompra(_Compra);
            form.ShowDialog();
            form.Dispose();
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        #endregion Eventos

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit Dispose, not
            // during finalization. base.Dispose runs in both cases so the Maestro base can release
            // its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }       

        #endregion Dispose
    }
}

/*
 * Event handlers for the non-deductible purchase edit form keep _Compra, the on-screen totals and
 * the grdDetalleDiario grid in step with what the user types or picks. Amount boxes push their
 * value into _Compra through its Asignar methods and then call MostrarTotal, and most of them
 * first uncheck chkEgreso, which cancels any payment voucher built so far. Reference, date and
 * combo handlers rebuild derived values such as the document reference, the authorization number
 * and the retention settings. Several handlers call other handlers directly because setting a
 * property in code does not raise events like Validated. Handlers wrapped in try/catch report
 * errors in a message box and leave the form open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Calendario = Ixmezo.Negocio.Winforms.Calendario;
using Fecha = Ixmezo.Negocio.Sistema.Validaciones.Fecha;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraNoDeducible : Ixmezo.Winforms.Formularios.Maestro
    {
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The search runs only when Enter is pressed while _Compra is in Buscar mode; text
                // in txtNumero that is not an integer makes Convert.ToInt32 throw, and the catch
                // shows that message instead.
                if (e.KeyData == Keys.Return)
                {
                    if (_Compra.Modo.Equals(Modo.Buscar))
                    {
                        BuscarCompra(_Compra.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }      
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Validated and TextChanged on both percentage boxes each just refresh the totals, so the
        /// total is recomputed on every keystroke and again when focus leaves the box.
        /// </summary>
        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtPorcentajeImpuesto_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtPorcentajeImpuesto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each keystroke passes the discount to _Compra before the totals are redrawn; an empty or
        /// non-numeric text makes Convert.ToDecimal throw, and the catch reports it and leaves the
        /// stored discount unchanged.
        /// </summary>
        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtDescuentoNoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtDescuentoExcentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _Compra.AsignarDescuentoExcentos(Convert.ToDecimal(txtDescuentoExcentos.Text));
                MostrarTotal();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        /// <summary>
        /// Unchecking chkEgreso comes first: if it was checked, its CheckedChanged handler drops
        /// the payment voucher and recalculates the balance, so any voucher must be rebuilt after
        /// the amounts change. This handler has no try/catch, so a Convert.ToDecimal failure on
        /// empty or non-numeric text leaves the event handler as an exception.
        /// </summary>
        private void txtGravados_TextChanged(object sender, EventArgs e)
        {

            chkEgreso.Checked = false;
            _Compra.AsignarGravados(Convert.ToDecimal(txtGravados.Text));
            MostrarTotal();
        }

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
        /// Same steps as txtDescuentoGravados_TextChanged but with no try/catch, so a conversion
        /// error is not turned into a message box here.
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

        /// <summary>
        /// Enter runs a supplier search on the typed name, passing 3 as the second argument;
        /// btnEditarRegimen_Click searches by id with 0 instead.
        /// </summary>
        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// There is no try/catch: if Aceptar throws, OkReturn and ValReturn are not set and the
        /// form stays open. On success the caller can read OkReturn and take the purchase from
        /// ValReturn after the form closes.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
            OkReturn = true;
            ValReturn = _Compra;
            Close();
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnAgregarRetencion_Click(object sender, EventArgs e)
        {
            // Brings btnAgregarRetencion's Enabled state back in line with chkAgregarRetencion
            // before the retention is added.
            chkAgregarRetencion_CheckedChanged(this,null);
            AgregarRetencion();
        }
        
        private void txtConcepto_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so grdDetalleDiario always holds the current concept text.
            grdDetalleDiario.AsignarConcepto(txtConcepto.Text);
            grdDetalleDiario.Concepto = txtConcepto.Text;
        }

        /// <summary>
        /// Builds the document reference as abbreviation-serie-numero. For example, with a
        /// COMPRAS_FACTURA document, serie "001001" and numero "123", the grid receives
        /// "FC-001001-123". For any other document type the abbreviation stays null, which string
        /// concatenation treats as empty, giving "-001001-123".
        /// </summary>
        private void txtSerieReferencia_TextChanged(object sender, EventArgs e)
        {
            var abreviaturaDocumento = (string)null;

            switch (_Compra.DocumentoId)
            {
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                    abreviaturaDocumento = "FC";
                    break;

                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    abreviaturaDocumento = "NV";
                    break;

                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    abreviaturaDocumento = "LC";
                    break;
            }

            GenerarNumeroAutorizacionReferencia();
            grdDetalleDiario.AsignarNumerodocumento(abreviaturaDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);
            // Here Referencia is rewritten only when the grid already has one, whereas
            // txtNumeroReferencia_TextChanged sets it whether it is empty or not.
            if (!string.IsNullOrEmpty(grdDetalleDiario.Referencia))
            {
                grdDetalleDiario.Referencia = abreviaturaDocumento + "-" +
                                               txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
            }
        }

        private void txtNumeroReferencia_TextChanged(object sender, EventArgs e)
        {
            var abreviaturaDocumento = (string)null;

            switch (_Compra.DocumentoId)
            {
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                    abreviaturaDocumento = "FC";
                    break;
                
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    abreviaturaDocumento = "NV";
                    break;
                
                case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                    abreviaturaDocumento = "LC";
                    break;
            }

            // The authorization number is regenerated before the grid's document number and
            // reference are set, on every change to the reference number.
            GenerarNumeroAutorizacionReferencia();
            grdDetalleDiario.AsignarNumerodocumento(abreviaturaDocumento + "-" + txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text);
            grdDetalleDiario.Referencia = abreviaturaDocumento + "-" +
                                           txtSerieReferencia.Text + "-" + txtNumeroReferencia.Text;
        }

        private void txtFechaEmision_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void txtFechaContabilizacion_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            // Validar runs before the date is stored, so a rejected date, or text that is no
            // date, is reported in a message box and _Compra keeps its previous emission date.
            try
            {
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text)); 

                // Once the date is stored, the payment-form handler is rerun with null arguments,
                // then totals, the reference authorization number and the IVATurismo setup are
                // refreshed, each working from the new emission date.
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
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
            // Tag serves as a ready flag: until it holds true the handler does nothing. After
            // that, the cash box's account is set as payment account 0 only when the payment
            // voucher already has a positive amount.
            if ((bool)cboCajas.Tag)
            {
                if ((_Compra.Egreso).Monto > 0)
                {
                    _Compra.Egreso.AsignarCuentaContablePago(0, _Cajas[cboCajas.SelectedIndex].CuentaContableId);
                }
            }
        }

        private void btnFechaLiquidacion_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen date is written back as a short date string in the current culture,
                // and the user is then asked whether the purchase's emission date should follow
                // it.
                txtFechaLiquidacion.Text = Calendario.Get().Show(txtFechaLiquidacion.Text).ToShortDateString();
                // DialogResult.Yes.ToString() is "Yes", so this comparison is true only when the
                // user answers Yes.
                if (MessageBox.Show("¿Desea cambiar la fecha de la compra?", Variables.TituloAplicacion,  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "Yes")
                {
                    // Assigning Text does not raise Validated, so the Validated handler is called
                    // directly to store the date and refresh dependent values.
                    txtFechaEmision.Text = txtFechaLiquidacion.Text;
                    txtFechaEmision_Validated(this, null);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnFechaVencimiento_Click(object sender, EventArgs e)
        {
            try
            {
                txtFechaVencimiento.Text = Calendario.Get().Show(txtFechaVencimiento.Text).ToShortDateString();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkAgregarRetencion_CheckedChanged(object sender, EventArgs e)
        {
            // Used both as the checkbox event and as a direct sync call from other handlers.
            btnAgregarRetencion.Enabled = chkAgregarRetencion.Checked;
        }

        /// <summary>
        /// AtenderCambioEgreso gates the whole handler, so setting chkEgreso.Checked while AtenderCambioEgreso is false changes
        /// neither the voucher nor the balance.
        /// </summary>
        private void chkEgreso_CheckedChanged(object sender, EventArgs e)
        {
            if (AtenderCambioEgreso)
            {
                // Unchecking tears the voucher down: it turns off egreso calculation and
                // recomputes the balance without it.
                if (!chkEgreso.Checked)
                {
                    ComprobanteEgreso = false;
                    btnEgreso.Enabled = false;
                    _Compra.CalcularEgreso = false;
                    _Compra.CalcularSaldo();
                }
                else if (!ComprobanteEgreso)
                {
                    ComprobanteEgreso = true;
                    btnEgreso.Enabled = true;
                    
                    _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                    _Compra.Egreso.Concepto = txtConcepto.Text;


                    // Defaults to "FC", so a document type not listed below still gets an "FC"
                    // prefix instead of an empty one as in the reference handlers.
                    var InicialesDocumento = "FC";
                    switch (_Compra.DocumentoId)
                    {
                        case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                            InicialesDocumento = "FC";
                            break;
                        case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                            InicialesDocumento = "LC";
                            break;
                        case (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                            InicialesDocumento = "NV";
                            break;
                            
                    }
                    _Compra.Egreso.Referencia = InicialesDocumento + '-' + txtSerieReferencia.Text + '-' +txtNumeroReferencia.Text;

                    // CalcularEgreso is switched on before CalcularEgresoCaja and CalcularTotal
                    // run, so both calculations include the voucher.
                    _Compra.CalcularEgreso = true;
                    _Compra.CalcularEgresoCaja();
                    _Compra.CalcularTotal();

                    MostrarTotal();
                    // The cash box account is assigned only when the purchase bases add up to more
                    // than zero and cboCajas is marked ready through its Tag. For example,
                    // Gravados 100 with the other bases 0 gives 100, so the account is set.
                    if ((_Compra.Gravados + _Compra.NoGravados + _Compra.Excentos + _Compra.NoObjeto ) > 0)
                    {
                        if ((bool)cboCajas.Tag)
                        {
                            _Compra.Egreso.AsignarCuentaContablePago(0, _Cajas[cboCajas.SelectedIndex].CuentaContableId);
                        }
                    }
                }
                // Runs on every branch while AtenderCambioEgreso is true, including the uncheck
                // branch, so the totals always reflect the voucher state.
                MostrarTotal();
            }
        }

        private void chkCompraSujetaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Whether the box is checked or not, chkAgregarRetencion ends up checked, and its
                // handler then enables btnAgregarRetencion. A subject-to-retention purchase locks
                // the income-tax concept combo and unlocks the subject type combo; the unchecked
                // branch does the opposite.
                if (chkCompraSujetaRetencion.Checked)
                {
                    cboConceptoRetencionImpuestoRenta.Enabled = false;
                    cboTipoCompraSujetaRetencion.Enabled = true;
                    _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                    chkAgregarRetencion.Checked = true;
                    btnAgregarRetencion.Enabled = true;

                }
                else
                {
                    cboConceptoRetencionImpuestoRenta.Enabled = true;
                    cboTipoCompraSujetaRetencion.Enabled = false;
                    _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                    chkAgregarRetencion.Checked = true;
                }
                // Resetting to the first type raises
                // cboTipoCompraSujetaRetencion_SelectedIndexChanged when the index changes, and
                // that handler can change cboConceptoRetencionImpuestoRenta's Enabled state again.
                // An empty combo makes this assignment throw, and the catch reports it.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual serie and number entry is only toggled for new purchases (Alta mode); in
            // other modes the boxes keep their current state.
            if (_Compra.Modo.Equals(Modo.Alta))
            {
                txtSerie.Enabled = chkNumeracionManual.Checked;
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag gates the handler as in cboCajas. Numbering is read for the non-deductible
            // purchase emission point, then the electronic settings for the selected point are
            // applied, then the numbering for liquidations is read.
            if ((bool)cboPuntosEmision.Tag)
            {
                ConsultarNumeracion(Variables.Parametros.Punto_Emision_Compras_No_Deducibles);
                ConfigurarElectronica(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
                ConsultarNumeracionLiquidacion();
            }  
        }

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
            // Called again when cboTipoCompraSujetaRetencion writes "0.00" into this box, so
            // _Compra's non-retainable amount is reset as well; non-numeric text throws here with
            // no catch.
            _Compra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
        }

        private void cboTipoCompraSujetaRetencion_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Compra.TipoSujetaRetencion = cboTipoCompraSujetaRetencion.Text;
            // ToUpper makes the match case-insensitive: "total" disables the non-retainable amount
            // and the income-tax concept, while "PARCIAL" and any other text enable both. Every
            // branch resets the amount to "0.00".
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
            // Shows the character count of the authorization number as the user types.
            lblLongitudAutorizacion.Text = txtAutorizacionReferencia.Text.Length.ToString();
        }

        private void btnDetalleReembolso_Click(object sender, EventArgs e)
        {
            // The dialog gets _Compra directly. A form shown with ShowDialog is not disposed when
            // it closes, so it is disposed here.
            Base frm = new frmDetalleReembolsoCompra(_Compra);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void chkElectronica_CheckedChanged(object sender, EventArgs e)
        {
            _Compra.AsignarCompraElectronica(chkElectronica.Checked);
        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        /// <summary>
        /// Follows the same pattern as the other amount boxes: cancel the voucher, store the value,
        /// redraw totals.
        /// </summary>
        private void txtIRBP_NumericValueChanged(object sender, EventArgs e)
        {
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
            // Cost centres can be picked only while the checkbox is checked.
            cboCentrosCostos.Enabled = chkCentroCosto.Checked;
        }

        private void btnEditarRegimen_Click(object sender, EventArgs e)
        {
            try
            {
                Base frm = new Sistema.frmEdicionRegimenTercero(_Compra.TerceroId);
                frm.ShowDialog();
                // The supplier is reloaded by its id only when the regime dialog reports OkReturn,
                // so the form shows the updated regime.
                if (frm.OkReturn)
                {
                    BuscarTercero(_Compra.TerceroId.ToString(), 0);
                }
                frm.Dispose();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtGravadosDiferenciado_TextChanged(object sender, EventArgs e)
        {
            chkEgreso.Checked = false;
            _Compra.AsignarGravadosDiferenciado(Convert.ToDecimal(txtGravadosDiferenciado.Text));
            MostrarTotal();
        }

        private void txtIVADiferenciado_TextChanged(object sender, EventArgs e)
        {
            chkEgreso.Checked = false;
            _Compra.AsignarIVADiferenciado(Convert.ToDecimal(txtIVADiferenciado.Text));
            MostrarTotal();
        }

        /// <summary>
        /// Frees the designer's component container when it exists, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}

/*
 * Loads the purchase form's lookup lists, finds suppliers and saved purchases, shows the figures
 * of the shared _Compra object and saves it. Every method works on that one _Compra: the form
 * copies its text boxes and combos into it through its Asignar calls, _Compra recalculates, and
 * MostrarTotal copies its figures back into the text boxes. A supplier search chains into the due
 * date, the tax support, the reference authorisation and the withholding setup. Guardar checks the
 * header, copies the form, asks for confirmation, saves, and then clears the form with
 * ConfigurarCampos(0).
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The methods of the purchase of cost or expense that its other files call and none held: the
    /// look-ups that fill its lists, the supplier and purchase searches, the totals shown, the
    /// clearing of the form and the save through Negocio.Compras.Compras.Guardar.
    /// </summary>
    public partial class frmEdicionCompra : Maestro
    {
        private void ConsultarTipos()
        {
            // Aceptar and Guardar read SelectedValue, which is the TipoCompraId, and convert it to
            // int.
            cboTiposCompra.DataSource = TiposCompra.Get().ConsultarOrdenCodigo();
            cboTiposCompra.DisplayMember = "Nombre";
            cboTiposCompra.ValueMember = "TipoCompraId";
        }

        private void ConsultarFormasPago()
        {
            // Tag is false while the data source is bound, so cboFormasPago_SelectedIndexChanged
            // returns at once on any selection change raised during binding. Setting Tag back to
            // true turns the due-date update on again.
            cboFormasPago.Tag = false;
            cboFormasPago.DataSource = FormasPago.Get().ConsultarOrdenCodigo();
            cboFormasPago.DisplayMember = "Nombre";
            cboFormasPago.ValueMember = "FormaPagoId";
            cboFormasPago.Tag = true;
        }

        private void ConsultarSustentosTributarios()
        {
            // Guardar refuses to save while this combo has no selected value.
            cboSustentoTributario.DataSource = SustentosTributarios.Get().ConsultarOrdenCodigoNombreExtendido();
            cboSustentoTributario.DisplayMember = "Nombre";
            cboSustentoTributario.ValueMember = "SustentoTributarioId";
        }

        /// <summary>
        /// The due date is the issue date plus the days of the payment form chosen.
        /// </summary>
        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns while the combo is still binding or nothing is selected. BuscarTercero calls
            // this handler with null arguments, so it must not use e.
            if (!(bool)cboFormasPago.Tag || cboFormasPago.SelectedValue == null) return;
            // Only the first row's Dias is used; an empty result leaves the due date as it was.
            var formasPago = FormasPago.Get().Consultar(Convert.ToInt32(cboFormasPago.SelectedValue));
            if (formasPago.Count > 0)
                txtFechaVencimiento.Text = _Compra.FechaEmision.AddDays(formasPago[0].Dias).ToShortDateString();
        }

        private void MostrarTotal()
        {
            // Runs on _Compra before any figure is read into the text boxes.
            _Compra.DesctivarCalculoTotal();
            txtPorcentajeIVA.Text = _Compra.PorcentajeIVA.ToString();
            txtSubtotalGravados.Text = _Compra.SubtotalGravados.ToString();
            txtSubtotalNogravados.Text = _Compra.SubtotalNoGravados.ToString();
            txtSubtotalExcentos.Text = _Compra.SubtotalExcentos.ToString();
            txtDescuento.Text = _Compra.Descuento.ToString();
            txtSubtotal.Text = _Compra.Subtotal.ToString();
            txtIVA.Text = _Compra.IVA.ToString();
            txtTotal.Text = _Compra.Total.ToString();
            txtTotalRetenciones.Text = _Compra.TotalRetenciones.ToString();
            // Shows the payment only while CalcularEgreso is set, which InicializarRetencion and
            // ConfigurarEgreso control; otherwise it shows the literal "0.00".
            txtPago.Text = _Compra.CalcularEgreso ? _Compra.TotalEgreso.ToString() : "0.00";
            txtSaldo.Text = _Compra.Saldo.ToString();
        }

        private void ConfigurarCamposDescuentos()
        {
            // Resets the three discounts on _Compra only; the discount text boxes keep whatever
            // they show.
            _Compra.AsignarDescuentoGravados(0.00M);
            _Compra.AsignarDescuentoNoGravados(0.00M);
            _Compra.AsignarDescuentoExcentos(0.00M);
            MostrarTotal();
        }

        /// <summary>
        /// The tourism VAT regime is offered where the company manages VAT regimes on purchases.
        /// </summary>
        private void ConfigurarIVATurismo()
        {
            // The parameter is compared after ToUpper, so "s" and "S" both turn the option on.
            chkIVATurismo.Visible = Variables.Parametros.Gestionar_RegimenIVA_Compras.ToUpper().Equals("S");
            // The regime is "TURISMO" only when the box is both visible and checked; otherwise it
            // is an empty string.
            _Compra.RegimenIVA = chkIVATurismo.Visible && chkIVATurismo.Checked ? "TURISMO" : "";
        }

        /// <summary>
        /// An electronic invoice builds its reference authorisation from its date, supplier, series
        /// and number.
        /// </summary>
        private void GenerarNumeroAutorizacionReferencia()
        {
            // Goes on only for a purchase in Agregar mode that is a COMPRAS_FACTURA with the
            // electronic box checked.
            if (!_Compra.Modo.Equals(Modo.Agregar) || _Compra.DocumentoId != (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || !chkElectronica.Checked) return;
            // The typed series and number are copied first, so the generated authorisation uses
            // the values on screen.
            _Compra.SerieReferencia = txtSerieReferencia.Text;
            _Compra.NumeroReferencia = txtNumeroReferencia.Text;
            _Compra.GenerarNumeroAutorizacionReferencia();
            txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
        }

        /// <summary>
        /// The supplier by id (0), code (1), identification (2) or name (3); a third party that is
        /// no supplier yet is opened to be made one.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // These out values explain why no supplier came back.
                bool noProveedor;
                int terceroId;
                Entidades.Tercero tercero = _Compra.BuscarTercero(cadbus, orden, out noProveedor, out terceroId);
                if (tercero == null)
                {
                    btnModificarTercero.Enabled = false;
                    // A third party that exists but is not a supplier opens in the editor, set up
                    // as a supplier. On acceptance the search runs again by id (order 0), and that
                    // search can open the editor again.
                    if (noProveedor && terceroId > 0)
                    {
                        Sistema.frmEdicionTercero frm = new Sistema.frmEdicionTercero(Modo.Modificar, terceroId);
                        frm.ConfigurarProveedor();
                        frm.ShowDialog();
                        if (frm.OkReturn) BuscarTercero(terceroId.ToString(), 0);
                    }
                    // Any other miss returns without touching the supplier fields, so they keep
                    // the previous supplier's data.
                    return;
                }
                txtIdentificacion.Text = tercero.Identificacion;
                txtNombreProveedor.Text = tercero.Nombre;
                // Recomputes the due date for the new supplier.
                cboFormasPago_SelectedIndexChanged(this, null);
                // A positive tax support already on _Compra is selected again in the combo.
                if (_Compra.SustentoTributarioId > 0) cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
                GenerarNumeroAutorizacionReferencia();
                // InicializarRetencion ends with MostrarTotal, so the totals refresh as well.
                InicializarRetencion();
                btnModificarTercero.Enabled = true;
                chkEgreso.Enabled = true;
                // Identification checking is checked and enabled only for RUC third parties; all
                // others get both false. Guardar copies this check into
                // Variables.ValidarIdentificacion.
                chkValidarIdentificacion.Checked = chkValidarIdentificacion.Enabled = tercero.TipoIdentificacionId == (int)Entorno.Constantes.TIPO_IDENTIFICACION.RUC;
                txtConcepto.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarTercero()
        {
            if (_Compra.TerceroId <= 0)
            {
                MessageBox.Show("Seleccione un proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Sistema.frmEdicionTercero frm = new Sistema.frmEdicionTercero(Modo.Modificar, _Compra.TerceroId);
            frm.ShowDialog();
            // Searches again with the id the editor returned, so the form shows the edited data.
            if (frm.OkReturn) BuscarTercero(frm.ValReturn.ToString(), 0);
        }

        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            // When nothing is found the form is left unchanged.
            if (_Compra.Buscar(documentoId, serie, numero)) ConfigurarCampos(1);
        }

        /// <summary>
        /// 0 clears the form for a new purchase; 1 shows the purchase found.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden == 0)
                {
                    // _Compra is cleared first, so MostrarTotal at the end shows the empty
                    // purchase.
                    _Compra.Limpiar();
                    txtIdentificacion.Text = txtNombreProveedor.Text = txtConcepto.Text = txtNotas.Text = null;
                    txtGravados.Text = txtNoGravados.Text = txtExcentos.Text = txtNoObjetos.Text = "0.00";
                    txtDescuentoGravados.Text = txtICE.Text = txtDescuentoExcentos.Text = txtIRBP.Text = txtMontoNoRetenible.Text = "0.00";
                    // The default reference number "0" is rejected by AgregarRetencion, so the
                    // user must type a real one.
                    txtSerieReferencia.Text = "001001";
                    txtNumeroReferencia.Text = "0";
                    chkEgreso.Checked = false;
                    ComprobanteEgreso = false;
                    grdDetalleDiario.ComprobanteDiario.Limpiar();
                    grdDetalleDiario.ConsultarDetalle();
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                    MostrarTotal();
                    // Any orden other than 0 falls through and shows the purchase found.
                    return;
                }
                cboPuntosEmision.SelectedValue = _Compra.PuntoEmisionId;
                // Setting SelectedValue raises the payment-form handler, which recomputes the due
                // date. The stored due date is written afterwards and overwrites it, so this order
                // matters.
                cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                // A zero type or tax support leaves the combo's current selection.
                if (_Compra.TipoCompraId > 0) cboTiposCompra.SelectedValue = _Compra.TipoCompraId;
                if (_Compra.SustentoTributarioId > 0) cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
                txtIdentificacion.Text = _Compra.Tercero.Identificacion;
                txtNombreProveedor.Text = _Compra.Tercero.Nombre;
                txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
                txtNumero.Text = _Compra.Numero.ToString();
                txtConcepto.Text = _Compra.Concepto;
                txtNotas.Text = _Compra.Notas;
                txtFechaVencimiento.Text = _Compra.FechaVencimiento.ToShortDateString();
                txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                txtSerieReferencia.Text = _Compra.SerieReferencia;
                txtNumeroReferencia.Text = _Compra.NumeroReferencia;
                txtFechaCaducidadReferencia.Text = _Compra.FechaCaducidadReferencia.ToShortDateString();
                txtGravados.Text = _Compra.Gravados.ToString();
                txtNoGravados.Text = _Compra.NoGravados.ToString();
                txtExcentos.Text = _Compra.Excentos.ToString();
                txtICE.Text = _Compra.ICE.ToString();
                chkElectronica.Checked = _Compra.CompraElectronica;
                chkCompraSujetaRetencion.Checked = _Compra.CompraSujetaRetencion;
                chkAgregarRetencion.Checked = _Compra.ExisteRetencion;
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hands the purchase back to the window that opened this one: its header as typed.
        /// </summary>
        private void Aceptar()
        {
            // There is no try/catch, so a FormatException from Convert.ToDateTime reaches the
            // caller.
            _Compra.AsignarConcepto(txtConcepto.Text);
            _Compra.AsignarNotas(txtNotas.Text);
            _Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue);
            _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue));
            _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
            _Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
            _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
            _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
            // The balance is recalculated last, after the payment form and date are assigned.
            _Compra.CalcularSaldo();
        }

        /// <summary>
        /// Checks the header, copies the form into the purchase with the account lines of its
        /// journal entry, asks to save and saves; the form is then cleared, or closed when it was
        /// opened for a received electronic document.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // Checks run in order: supplier, concept, then tax support. Each failure shows a
                // message and stops before any copy.
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }
                if (cboSustentoTributario.SelectedValue == null)
                {
                    MessageBox.Show("Seleccione un sustento tributario...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // A date that cannot be parsed throws here, and the catch shows it. A grid that
                // fails validation stops the save without a message from this method.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");
                if (!grdDetalleDiario.Validar()) return;

                // A global flag, set from the checkbox before the save.
                Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
                _Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue);
                _Compra.AsignarTipoComprobante(Convert.ToInt32(cboTiposComprobante.SelectedValue));
                // The point is taken by index from _PuntosEmision, so that list must match the
                // combo's order.
                _Compra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
                _Compra.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                _Compra.AsignarNumeracionManual(chkNumeracionManual.Checked);
                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                _Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue));
                _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue));
                _Compra.AsignarConcepto(txtConcepto.Text);
                _Compra.AsignarNotas(txtNotas.Text);
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _Compra.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
                _Compra.FechaVencimiento = Convert.ToDateTime(txtFechaVencimiento.Text);
                _Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
                _Compra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
                _Compra.AsignarTipoSujetaRetencion(cboTipoCompraSujetaRetencion.Text);
                _Compra.SustentoTributarioId = Convert.ToInt32(cboSustentoTributario.SelectedValue);
                _Compra.AsignarCompraElectronica(chkElectronica.Checked);
                // The withholding is saved only when the box is checked and the withholding is
                // already marked Guardar.
                _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked && _Compra.Retencion.Guardar);
                _Compra.DetalleLibroDiario = grdDetalleDiario.ComprobanteDiario.Detalle;
                // The balance is recalculated after every assignment above.
                _Compra.CalcularSaldo();

                if (MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    // Answering No sets Cancel and keeps everything typed.
                    Cancel = true;
                    return;
                }
                _Compra.CompraId = Negocio.Compras.Compras.Get().Guardar(_Compra.Modo, _Compra);
                // The check is set back to true for the next purchase before the form is cleared.
                chkValidarIdentificacion.Checked = true;
                ConfigurarCampos(0);
                // The window closes only when CerrarVentana is set; otherwise it stays open,
                // cleared for a new purchase.
                if (CerrarVentana) Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

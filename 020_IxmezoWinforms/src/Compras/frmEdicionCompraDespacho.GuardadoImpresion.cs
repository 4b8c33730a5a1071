/*
 * Saves and prints a purchase-dispatch document from its edit form, and keeps the totals, due
 * date, VAT option and supplier in step with what the user enters. Guardar checks the controls and
 * _Compra, copies the control values into _Compra through its Asignar methods, recomputes the
 * balance, asks for confirmation, and saves through Compras.GuardarCompraDespacho. It then passes
 * the returned id to the print helpers. Each print helper looks up related records by purchase id,
 * opens a report dialog for the first match, and handles its own errors. Event handlers send date,
 * payment-form, discount and supplier changes back into _Compra and refresh the displayed totals
 * with MostrarTotal.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using Ixmezo.Reportes;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraDespacho : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Runs every check in order and stops at the first failure, focusing the related control
        /// where it can. Only after all checks pass does it write the control values into _Compra,
        /// save, print and reset the form. Any exception thrown on the way, including a failed date
        /// or number conversion of control text, is caught at the bottom and its message is shown,
        /// so nothing is saved.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // Stays 0 when no payment form is selected, so the check below rejects an empty
                // combo.
                int intFormaPago = 0;

                if (String.IsNullOrEmpty(cboSustentoTributario.Text))
                {
                    MessageBox.Show("Seleccione un sustento tributario...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // These validators run before the empty-text checks further down. An empty or
                // malformed date text therefore fails in Convert.ToDateTime and is reported by the
                // outer catch, not by the "Ingrese" messages.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text), "Error en el formato de fecha de caducidad.");
                Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");

                // Cancel starts false on each attempt and is set true only when the user declines
                // the final save prompt. Every other early return leaves it false.
                Cancel = false;
                string Respuesta = null;

                // The balance held in _Compra is checked here before any control values are copied
                // in. It is recomputed and checked again after CalcularSaldo below.
                if (_Compra.Saldo < 0)
                {
                    MessageBox.Show("Saldo no debe ser negativo.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The date is compared with the date from Ixmezo.Negocio.Sistema.DateTime, not the
                // local clock. Answering No returns focus to the emission date and aborts the
                // save.
                if ((Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha()))
                {
                    Respuesta = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (Respuesta == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }

                // When updating, a purchase must already have been loaded, which gives it a
                // positive CompraId. When adding, the id is taken from the save call below.
                if (_Compra.Modo == Modo.Actualizar)
                {
                    if (_Compra.CompraId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }

                // intFormaPago is the payment form chosen; the one assigned to the purchase comes
                // from cboFormasPago.SelectedValue further down.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    intFormaPago = Convert.ToInt32(cboFormasPago.SelectedValue);
                }

                if (intFormaPago <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }
                // If no purchase type is selected, TipoCompraId keeps whatever value _Compra
                // already had. The check below then decides based on that earlier value.
                if (cboTiposCompra.SelectedIndex >= 0)
                {
                    _Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());
                }
                if (_Compra.TipoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboTiposCompra.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtAutorizacionReferencia.Text))
                {
                    MessageBox.Show("Ingrese la autorización del documento de compra.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtAutorizacionReferencia.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtSerieReferencia.Text))
                {
                    MessageBox.Show("Ingrese la serie del documento de compra.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSerieReferencia.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNumeroReferencia.Focus();
                    return;
                }

                // Sets whether a withholding voucher is saved with the purchase. For the
                // COMPRAS_NOTA_VENTA document the checkbox always decides. For other documents,
                // any Emitir_Retenciones value other than "N" (compared case-insensitively) forces
                // saving, and only "N" leaves the decision to the checkbox.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                }
                else
                {
                    if (!Ixmezo.Entorno.Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                    {
                        _Compra.AsignarGuardarRetencion(true);
                    }
                    else
                    {
                        _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                    }
                }

                // The withholding voucher has its own reference fields, separate from the purchase
                // text boxes checked above. Each must be non-empty whenever the voucher will be
                // saved.
                if (_Compra.Retencion.Guardar == true)
                {
                    if (String.IsNullOrEmpty(_Compra.Retencion.AutorizacionReferencia))
                    {
                        MessageBox.Show("Ingrese la autorización del documento de compra en el comprobante de retención.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (String.IsNullOrEmpty(_Compra.Retencion.SerieReferencia))
                    {
                        MessageBox.Show("Ingrese la serie del documento de compra en el comprobante de retención.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (String.IsNullOrEmpty(_Compra.Retencion.NumeroReferencia))
                    {
                        MessageBox.Show("Ingrese el número del documento de compra en el comprobante de retención.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }

                if (System.Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                {
                    Respuesta = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (Respuesta == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }

                // Cost centres are applied only when the Gestionar_Centros_Costos parameter is "S"
                // and the checkbox is ticked. Otherwise neither the flag nor the centre is
                // assigned, and _Compra keeps its previous values.
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Centros_Costos.ToUpper().Equals("S"))
                {
                    if (chkCentroCosto.Checked == true)
                    {
                        // A selected value of 0 or less counts as "no cost centre" and blocks the
                        // save.
                        if (Convert.ToInt32(cboCentrosCostos.SelectedValue.ToString()) <= 0)
                        {
                            MessageBox.Show("Seleccione un centro de costo.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            cboCentrosCostos.Focus();
                            return;
                        }

                        _Compra.AsignarRequiereCentroCosto(chkCentroCosto.Checked);
                        _Compra.AsignarCentroCosto(Convert.ToInt32(cboCentrosCostos.SelectedValue));
                    }
                }

                // Sets a global variable read elsewhere, so the checkbox choice applies to
                // whatever identification check runs during the save.
                Ixmezo.Entorno.Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;

                _Compra.AsignarTipoComprobante(Convert.ToInt32(cboTiposComprobante.SelectedValue));
                _Compra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                _Compra.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                _Compra.AsignarNumeracionManual(chkNumeracionManual.Checked);
                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                _Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));

                // The payment voucher's issue date comes from the settlement date box, not from
                // the purchase emission date.
                _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaLiquidacion.Text);

                _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue));
                _Compra.AsignarConcepto(txtConcepto.Text);
                _Compra.AsignarNotas(txtNotas.Text);

                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                // The accounting date is set to the emission date, so both values always match
                // after a save from this form.
                _Compra.AsignarFechaContabilizacion(Convert.ToDateTime(txtFechaEmision.Text));

                _Compra.AsignarFechaCaducidadReferencia(Convert.ToDateTime(txtFechaCaducidadReferencia.Text));
                _Compra.AsignarFechaVencimiento(Convert.ToDateTime(txtFechaVencimiento.Text));

                _Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
                _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
                _Compra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
                _Compra.AsignarTipoSujetaRetencion(cboTipoCompraSujetaRetencion.Text);
                _Compra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
                _Compra.AsignarSustentoTributario(Convert.ToInt32(cboSustentoTributario.SelectedValue.ToString()));

                // Recomputed only after every amount and date above is assigned, so the balance
                // reflects the final form values. A negative result still blocks the save.
                _Compra.CalcularSaldo();

                if (_Compra.Saldo < 0)
                {
                    MessageBox.Show("Saldo no debe ser negativo.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                _Compra.AsignarCompraElectronica(chkElectronica.Checked);

                // Offered only when adding a new purchase without a voucher already marked. The
                // default button is No. Answering Yes ticks the box and runs the voucher button
                // handler before the balance prompt below.
                if (chkEgreso.Checked == false && _Compra.Modo == Modo.Agregar)
                {
                    Respuesta = MessageBox.Show("¿Desea elaborar comprobante de egreso?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();
                    if (Respuesta == "Yes")
                    {
                        chkEgreso.Checked = true;
                        btnEgreso_Click(this, null);
                    }
                }

                // A positive balance with a voucher only warns the user; a negative balance was
                // already refused above.
                if (chkEgreso.Checked == true)
                {
                    if (_Compra.Saldo > 0)
                    {
                        // Example: a total of 100.00 with 60.00 paid leaves a balance of 40.00, so
                        // the user must confirm before the save goes ahead.
                        Respuesta = MessageBox.Show("Existe un saldo por pagar en el documento, ¿Desea continuar?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();
                        if (Respuesta == "No")
                        {
                            return;
                        }
                    }
                }

                // This final prompt defaults to Yes. Declining it is the only path that sets
                // Cancel to true.
                Respuesta = MessageBox.Show("¿Desea guardar este documento?", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (Respuesta == "No")
                {
                    Cancel = true;
                    return;
                }

                // The id returned by the save replaces CompraId, so the print steps below query by
                // the stored purchase's id, including for a new purchase.
                _Compra.CompraId = Ixmezo.Negocio.Compras.Compras.Get().GuardarCompraDespacho(_Compra.Modo, _Compra);

                // The journal, withholding and payment printouts run in this order. Each one
                // catches its own errors, so a failed print neither undoes the save nor skips the
                // next printout.
                ImprimirComprobanteDiario(_Compra.CompraId);

                ImprimirRetencion(_Compra.CompraId);

                ImprimirEgreso(_Compra.CompraId);

                // Restores the identification-check default and resets the fields through
                // ConfigurarCampos(0), ready for the next document. The window closes only when
                // CerrarVentana is set.
                chkValidarIdentificacion.Checked = true;
                ConfigurarCampos(0);

                if (this.CerrarVentana == true)
                {
                    this.Close();
                }
            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Calls DesctivarCalculoTotal on _Compra, then copies each computed amount from _Compra
        /// into its text box. Errors are rethrown with only their message, so the caller's catch
        /// decides how they are shown.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                _Compra.DesctivarCalculoTotal();

                txtPorcentajeIVA.Text = _Compra.PorcentajeIVA.ToString();
                txtSubtotalGravados.Text = _Compra.SubtotalGravados.ToString();
                txtSubtotalNogravados.Text = _Compra.SubtotalNoGravados.ToString();
                txtDescuento.Text = _Compra.Descuento.ToString();
                txtGravados.Text = _Compra.Gravados.ToString();
                txtNoGravados.Text = _Compra.NoGravados.ToString();
                txtSubtotal.Text = _Compra.Subtotal.ToString();
                txtIVA.Text = _Compra.IVA.ToString();
                txtTotal.Text = _Compra.Total.ToString();
                txtTotalRetenciones.Text = _Compra.TotalRetenciones.ToString();

                // The payment box shows the voucher total only when _Compra.CalcularEgreso is set;
                // otherwise it shows "0.00".
                if (_Compra.CalcularEgreso == true)
                {
                    txtPago.Text = _Compra.TotalEgreso.ToString();
                }
                else
                {
                    txtPago.Text = "0.00";
                }

                txtSaldo.Text = _Compra.Saldo.ToString();
            }
            catch (Exception mensaje)
            {
                throw new Exception(mensaje.Message);
            }
        }

        /// <summary>
        /// Opens a report for the first journal entry linked to the purchase. If the purchase has
        /// no journal entry, nothing is shown. The dialog is disposed when it closes.
        /// </summary>
        private void ImprimirComprobanteDiario(int compraId)
        {
            try
            {
                var colLibroDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                if (colLibroDiario.Count > 0)
                {
                    using (var frmImpresion = new Ixmezo.Reportes.frmImpresionComprobante(36, colLibroDiario[0].LibroDiarioId))
                    {
                        frmImpresion.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Prints the purchase document itself, using _Compra.DocumentoId as the report type and
        /// the given id as the record.
        /// </summary>
        private void ImprimirCompra(int compraId)
        {
            try
            {
                var frmImpresion = new Ixmezo.Reportes.frmImpresionComprobante(_Compra.DocumentoId, compraId);
                frmImpresion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Follows purchase to its first payable, then to that payable's first withholding payment,
        /// and prints the withholding voucher by RetencionImpuestoId. An empty result at either
        /// step ends the method quietly.
        /// </summary>
        private void ImprimirRetencion(int compraId)
        {
            try
            {
                var colCuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (colCuentasPorPagar.Count > 0)
                {
                    var colPagos = Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(colCuentasPorPagar[0].CuentaPorPagarId);
                    if (colPagos.Count > 0)
                    {
                        using (var frmImpresion = new Ixmezo.Reportes.frmImpresionComprobante(48, colPagos[0].RetencionImpuestoId))
                        {
                            frmImpresion.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Uses the same first-payable lookup as ImprimirRetencion, but takes that payable's first
        /// cash-book payment and prints it by LibroCajaId.
        /// </summary>
        private void ImprimirEgreso(int compraId)
        {
            try
            {
                var colCuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (colCuentasPorPagar.Count > 0)
                {
                    var colPagos = Ixmezo.Negocio.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(colCuentasPorPagar[0].CuentaPorPagarId);
                    if (colPagos.Count > 0)
                    {
                        using (var frmImpresion = new Ixmezo.Reportes.frmImpresionComprobante(35, colPagos[0].LibroCajaId))
                        {
                            frmImpresion.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reads the details of the purchase's first cash-book entry. For every detail paid by
        /// cheque, it prints the first bank-book record. Each cheque has its own try, so one failed
        /// print does not stop the others.
        /// </summary>
        private void ImprimirCheque(int compraId)
        {
            try
            {
                var colLibroCaja = Ixmezo.Negocio.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);
                if (colLibroCaja.Count > 0)
                {
                    var colDetalle = Ixmezo.Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(colLibroCaja[0].LibroCajaId);
                    foreach (var detalle in colDetalle)
                    {
                        if (detalle.MetodoPagoId == (int)Entorno.Constantes.METODOS_PAGO.CHEQUE)
                        {
                            try
                            {
                                var colLibroBanco = Ixmezo.Negocio.Banco.LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(detalle.DetalleLibroCajaId);
                                if (colLibroBanco.Count > 0)
                                {
                                    var frmImpresion = new Ixmezo.Reportes.frmImpresionComprobante(13, colLibroBanco[0].LibroBancoId);
                                    frmImpresion.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Sets all three discount amounts on _Compra to zero, then refreshes the totals, so the
        /// displayed figures no longer include any header discount.
        /// </summary>
        private void ConfigurarCamposDescuentos()
        {
            try
            {
                _Compra.AsignarDescuentoGravados(0.00m);
                _Compra.AsignarDescuentoNoGravados(0.00m);
                _Compra.AsignarDescuentoExcentos(0.00m);

                MostrarTotal();
            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Works only when the Gestionar_RegimenIVA_Compras parameter is "S". The tourism VAT
        /// checkbox is offered only when the emission date falls in one of two fixed inclusive date
        /// ranges. Outside those ranges the option is forced off in _Compra, so an earlier tick
        /// cannot carry over. The resulting IVA percentage is then redisplayed.
        /// </summary>
        private void ConfigurarIVATurismo()
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_RegimenIVA_Compras.ToUpper().Equals("S"))
                {
                    if ((_Compra.FechaEmision >= Convert.ToDateTime("28/02/2022") && _Compra.FechaEmision <= Convert.ToDateTime("01/03/2022")) || (_Compra.FechaEmision >= Convert.ToDateTime("15/04/2022") && _Compra.FechaEmision <= Convert.ToDateTime("17/04/2022")))
                    {
                        chkIVATurismo.Visible = true;
                        _Compra.ConfigurarIVATurismo(chkIVATurismo.Checked);
                    }
                    else
                    {
                        chkIVATurismo.Visible = false;
                        _Compra.ConfigurarIVATurismo(false);
                    }

                    txtPorcentajeIVA.Text = _Compra.PorcentajeIVA.ToString();
                }
            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Tag serves as an on/off flag for this handler. When it is on, the due date is the
        /// purchase emission date plus the payment form's Dias; for example, Dias of 30 gives a due
        /// date 30 days after emission. An unknown payment form only shows a message.
        /// </summary>
        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboFormasPago.Tag == true)
            {
                var colFormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(Convert.ToInt32(cboFormasPago.SelectedValue));
                if (colFormasPago.Count > 0)
                {
                    System.DateTime dtmFecha = _Compra.FechaEmision.AddDays(colFormasPago[0].Dias);
                    txtFechaVencimiento.Text = dtmFecha.ToShortDateString();

                }
                else
                {
                    MessageBox.Show("Forma de pago no existe.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

        }
        private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                // ConfigurarCamposDescuentos already catches its own errors; this catch covers
                // anything it lets through.
                ConfigurarCamposDescuentos();

            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void btnBuscaProveedor_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the third-party lookup limited to suppliers. Only a confirmed choice
                // (OkReturn) loads the chosen value through BuscarTercero.
                var frmConsultar = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Proveedor);
                frmConsultar.ShowDialog();
                if (frmConsultar.OkReturn == true)
                {
                    BuscarTercero(frmConsultar.ValReturn.ToString(), 0);
                }

            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The order of steps matters here. _Compra receives the new emission date first,
                // because the payment-form handler and ConfigurarIVATurismo both read
                // _Compra.FechaEmision. MostrarTotal runs last so the totals use the possibly
                // changed IVA rate.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                cboFormasPago_SelectedIndexChanged(this, null);
                ConfigurarIVATurismo();
                MostrarTotal();
            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void mnuAgregarTercero_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Creates the supplier editor in add mode, but shows it only if the editor reports
                // Valid. A confirmed new supplier is then loaded into this form.
                var frmTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Agregar, 0, Ixmezo.Clases.TipoTercero.Proveedor);
                if (frmTercero.Valid == true)
                {
                    frmTercero.ShowDialog();
                    if (frmTercero.OkReturn == true)
                    {
                        BuscarTercero(frmTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void txtRegistroTributario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter starts the supplier lookup, using the text of txtIdentificacion.
                if (e.KeyData.Equals(System.Windows.Forms.Keys.Return))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                    // Pressing Enter in the number box loads an existing purchase by document,
                    // series and number, but only in update mode. A non-numeric number throws in
                    // Convert.ToInt32, and the catch shows that error.
                    if (_Compra.Modo.Equals(Modo.Actualizar))
                    {
                        BuscarCompra(_Compra.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }
                }
            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}

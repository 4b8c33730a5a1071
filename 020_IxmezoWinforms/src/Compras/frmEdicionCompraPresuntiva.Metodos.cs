/*
 * Holds the working methods of the presumptive-purchase edit form: loading a purchase into the
 * controls, validating and saving it, refreshing totals, and printing the records produced by a
 * save. ConfigurarCampos(0) resets the form and the shared _Compra object for a new entry, while
 * ConfigurarCampos(1) copies an already loaded _Compra into the controls. Guardar reads the
 * controls back into _Compra through its Asignar methods, saves through
 * Compras.Get().GuardarPresuntiva, prints the journal entry, retention and cash-out records found
 * for the returned CompraId, and then resets the form. MostrarTotal writes the amounts computed by
 * _Compra into the total boxes and is called after _Compra changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Sistema;
using DateTime = Ixmezo.Negocio.Sistema.DateTime;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using LibroDiario = Ixmezo.Entidades.LibroDiario;
using LibroCaja = Ixmezo.Entidades.LibroCaja;
using LibroBanco = Ixmezo.Entidades.LibroBanco;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Compras;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Banco;
using Ixmezo.Mensajes;
using Ixmezo.Actualizacion;
using Ixmezo.Winforms.Caja;
using Ixmezo.Diagnostico;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraPresuntiva : Ixmezo.Winforms.Formularios.Maestro
    {
        /// <summary>
        /// Fills the controls according to orden: 0 clears _Compra, the journal grid and every
        /// amount box for a fresh entry, and 1 copies the currently loaded _Compra into the
        /// controls. Any other value does nothing. Errors are shown in a message box instead of
        /// being propagated, so a caller continues after a failed load.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    _Compra.Limpiar();
                    this.grdDetalle.ComprobanteDiario.Limpiar();
                    // Calls the point-of-emission change handler directly with a null EventArgs,
                    // so that handler must not rely on e; it is called again below after
                    // ComprobanteEgreso is reset.
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    txtConcepto.Text = null;
                    // Amount boxes start as "0.00" text; subtotal, IVA, total, retentions, payment
                    // and saldo are written again moments later by MostrarTotal from the cleared
                    // _Compra.
                    txtGravados.Text = "0.00";
                    txtNoGravados.Text = "0.00";
                    txtExcentos.Text = "0.00";
                    txtDescuentoGravados.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtDescuentoExcentos.Text = "0.00";
                    txtDescuento.Text = "0.00";
                    txtSubtotal.Text = "0.00";
                    txtIVA.Text = "0.00";
                    txtTotal.Text = "0.00";
                    txtTotalRetenciones.Text = "0.00";
                    txtPago.Text = "0.00";
                    txtSaldo.Text = "0.00";
                    // Default text for the reference series on a new document; Guardar later
                    // checks this box with Serie.Get().Validar.
                    txtSerieReferencia.Text = "001001";
                    txtNumeroReferencia.Text = "0";
                    txtNotas.Text = null;
                    grdDetalle.ConsultarDetalle();
                    // _Compra and the grid journal are cleared above, so the totals drawn here
                    // come from an empty purchase rather than the previous document.
                    this.MostrarTotal();

                    // Focus goes to the supplier identification in new mode and to the document
                    // number in any other mode.
                    if (_Compra.Modo == Modo.Nuevo)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }

                    // ComprobanteEgreso is cleared before the point-of-emission handler runs a
                    // second time, so that call works with the reset flag; the numbering lookup
                    // comes last, after the point has been re-applied.
                    ComprobanteEgreso = false;
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                    ConsultarNumeracionLiquidacion();
                }

                if (orden.Equals(1))
                {
                    // Combos are positioned by value from the loaded purchase; for purchase type
                    // and tax support, an id of zero or less falls back to the first item so the
                    // combo shows an entry instead of a value that matches nothing.
                    cboPuntosEmision.SelectedValue = _Compra.PuntoEmisionId;
                    cboFormasPago.SelectedValue = _Compra.FormaPagoId;

                    if (_Compra.TipoCompraId > 0)
                    {
                        cboTiposCompra.SelectedValue = _Compra.TipoCompraId;
                    }
                    else
                    {
                        cboTiposCompra.SelectedIndex = 0;
                    }

                    if (_Compra.SustentoTributarioId > 0)
                    {
                        cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
                    }
                    else
                    {
                        cboSustentoTributario.SelectedIndex = 0;
                    }


                    // The voucher type is selected only for a non-zero id; otherwise the combo
                    // keeps whatever selection it already had.
                    if(!String.IsNullOrEmpty(_Compra.TipoComprobanteId.ToString()))
                    {
                        if (_Compra.TipoComprobanteId != 0)
                        {
                            cboTiposComprobante.SelectedValue = _Compra.TipoComprobanteId;
                        }
                    }

                    // _Compra.Tercero is dereferenced directly, so a purchase without a supplier
                    // object raises NullReferenceException, which the catch at the end shows as a
                    // message.
                    txtIdentificacion.Text = _Compra.Tercero.Identificacion;
                    txtNombreProveedor.Text = _Compra.Tercero.Nombre;
                    // The date is shown in the current culture's short format, and Guardar parses
                    // it back with Convert.ToDateTime under the same culture.
                    txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
                    
                    txtNumero.Text = _Compra.Numero.ToString();
                    txtConcepto.Text = _Compra.Concepto;
                    // The IVA written here is replaced by the MostrarTotal call at the end of this
                    // branch.
                    txtIVA.Text = _Compra.IVA.ToString();
                    
                    txtNotas.Text = _Compra.Notas;
                    

                    
                    txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                    txtSerieReferencia.Text = _Compra.SerieReferencia;
                    txtNumeroReferencia.Text = _Compra.NumeroReferencia;

                    

                    // Base amounts are rounded to two decimals with midpoints away from zero, so
                    // 12.345 shows as 12.35 instead of the banker's-rounding 12.34; the two
                    // discount boxes are shown without rounding.
                    txtGravados.Text = Math.Round(_Compra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                    txtNoGravados.Text = Math.Round(_Compra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                    txtNoObjetos.Text = Math.Round(_Compra.NoObjeto, 2, MidpointRounding.AwayFromZero).ToString();
                    txtExcentos.Text = Math.Round(_Compra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                    txtDescuentoGravados.Text = _Compra.DescuentoGravados.ToString();
                    txtICE.Text = Math.Round(_Compra.ICE, 2, MidpointRounding.AwayFromZero).ToString();
                    txtDescuentoExcentos.Text = _Compra.DescuentoExcentos.ToString();

                    txtNotas.Text = _Compra.Notas;

                    // A missing journal entry is reported but does not stop the load; the grid is
                    // still queried with whatever LibroDiarioId the purchase carries.
                    if (!_Compra.ExisteLibroDiario)
                    {
                        MessageBox.Show("Libro diario por compra no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    
                    grdDetalle.Consultar(_Compra.LibroDiario.LibroDiarioId);
                    grdDetalle.LimpiarCuentasHaber();
                   

                    if (!_Compra.CompraSujetaRetencion)
                    {
                        
                        if (_Compra.ExisteRetencion)
                        {
                            
                            btnAgregarRetencion.Enabled = true;
                        }
                        else
                        {
                            
                            btnAgregarRetencion.Enabled = true;
                        }
                    }
                    else 
                    {
                        
                        if (_Compra.ExisteRetencion)
                        {
                            
                            btnAgregarRetencion.Enabled = true;
                        }
                        else
                        {
                            
                            btnAgregarRetencion.Enabled = true;
                        }
                    }

                    // Totals are redrawn after every field is set, and ResetBindings(false) makes
                    // controls bound through _BindingSource re-read their values without treating
                    // it as a schema change.
                    this.MostrarTotal();
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the form in a fixed order, stopping at the first failure with a message and
        /// usually moving focus to the offending control, then writes the control values into
        /// _Compra, asks for confirmation, saves, prints the resulting documents and resets the
        /// form for the next entry. Cancel is cleared once the tax-support check passes and becomes
        /// true only when the user answers No to the final save question.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int liquidacionEgresoId    = 0;
                int formaPagoId = 0;


                // Tax support is checked first, by the combo's displayed text, before any date is
                // parsed.
                if (string.IsNullOrEmpty(cboSustentoTributario.Text))
                {
                    MessageBox.Show("Seleccione un sustento tributario...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                
                // Convert.ToDateTime throws FormatException on text it cannot parse; that
                // exception and any thrown by these validators land in the catch at the end and
                // are shown as a message.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text), "Error en el formato de fecha de caducidad.");
                Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
                Serie.Get().Validar(txtSerieReferencia.Text, "Error en el formato de número de serie de la compra.");
                FormaPago formaPago = new FormaPago();
                Cancel = false;
                string respuesta = null;


                // Uses the saldo currently held in _Compra; the recalculation through
                // CalcularSaldo happens further down, after the fields are assigned.
                if (_Compra.Saldo < 0)
                {
                    MessageBox.Show("Saldo no debe ser negativo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // A future emission date only needs confirmation; answering Yes leaves respuesta
                // as "Yes", which keeps the same question from being asked again further down.
                if (Convert.ToDateTime(txtFechaEmision.Text) > DateTime.Get().Fecha())
                {
                    respuesta = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    // The DialogResult is compared by its enum name, so "No" matches
                    // DialogResult.No.
                    if (respuesta == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }


                

                // In modify mode a saved purchase must already be loaded, recognised by a positive
                // CompraId.
                if (_Compra.Modo == Modo.Modificar && _Compra.CompraId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }



                
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    formaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                }

                if (string.IsNullOrEmpty(_Compra.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }

                // The purchase type is copied into _Compra before its check, so the test below
                // reads the combo selection; with no selection the previous TipoCompraId stays and
                // is what gets tested.
                if (cboTiposCompra.SelectedIndex >= 0)
                {
                    _Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());
                }

                if (!(_Compra.TipoCompraId > 0))
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboTiposCompra.Focus();
                    return;
                }


                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }

                // The supplier is checked through _Compra.TerceroId and not through the text
                // boxes, so typed text without a resolved supplier id fails here.
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreProveedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }

               

                if (string.IsNullOrEmpty(txtAutorizacionReferencia.Text))
                {
                    MessageBox.Show("Ingrese la autorización del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtAutorizacionReferencia.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtSerieReferencia.Text))
                {
                    MessageBox.Show("Ingrese la serie del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSerieReferencia.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtNumeroReferencia.Text))
                {
                    MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNumeroReferencia.Focus();
                    return;
                }

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    _Compra.AsignarGuardarRetencion(true);
                }
                else if (!Ixmezo.Entorno.Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                {
                    _Compra.AsignarGuardarRetencion(true);
                }
                else
                {
                    _Compra.AsignarGuardarRetencion(true);
                }

                // When the retention is to be saved, its own reference fields must be filled,
                // separately from the form's reference boxes checked above.
                if (_Compra.Retencion.Guardar)
                {

                    if (string.IsNullOrEmpty(_Compra.Retencion.AutorizacionReferencia))
                    {
                        MessageBox.Show("Ingrese la autorización del documento de compra en el comprobante de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (string.IsNullOrEmpty(_Compra.Retencion.SerieReferencia))
                    {
                        MessageBox.Show("Ingrese la serie del documento de compra en el comprobante de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (string.IsNullOrEmpty(_Compra.Retencion.NumeroReferencia))
                    {
                        MessageBox.Show("Ingrese el número del documento de compra en el comprobante de retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }




                    // A failed grid validation returns without any message from this method.
                    if (!grdDetalle.Validar())
                    {
                        return;
                    }

                    // Asked only when the first date prompt did not run, since respuesta is still
                    // null only in that case.
                    if (respuesta == null && Convert.ToDateTime(txtFechaEmision.Text) > DateTime.Get().Fecha())
                    {
                        respuesta = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                        if (respuesta == "No")
                        {
                            txtFechaEmision.Focus();
                            return;
                        }
                    }

                    // From here the validated control values are pushed into _Compra; the single
                    // emission date box feeds the emission, accounting, reference-expiry and due
                    // dates alike.
                    Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
                    _Compra.AsignarTipoComprobante(Convert.ToInt32(cboTiposComprobante.SelectedValue));
                    _Compra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    // Convert.ToInt32 throws FormatException for non-numeric text in the number
                    // box, which the catch below shows.
                    _Compra.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    _Compra.AsignarNumeracionManual(chkNumeracionManual.Checked);
                    _Compra.AsignarCompraSujetaRetencion(true);
                    _Compra.AsignarConceptoRetencionImpuestoRenta(Ixmezo.Entorno.Variables.Parametros.Concepto_Retencion_Impuesto_Renta_Compra_No_Sujeta_RetencionId);
                    // The cash-out date comes from txtFechaLiquidacion, a separate box from the
                    // emission date.
                    _Compra.Egreso.FechaEmision = Convert.ToDateTime(txtFechaLiquidacion.Text);
                    _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue));
                    _Compra.AsignarConcepto(txtConcepto.Text);
                    _Compra.AsignarNotas(txtNotas.Text);
                    _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                    _Compra.AsignarFechaContabilizacion(Convert.ToDateTime(txtFechaEmision.Text));
                    _Compra.AsignarFechaCaducidadReferencia(Convert.ToDateTime(txtFechaEmision.Text));
                    _Compra.AsignarFechaVencimiento(Convert.ToDateTime(txtFechaEmision.Text));
                    _Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text);
                    _Compra.AsignarSerieReferencia(txtSerieReferencia.Text);
                    _Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text);
                    _Compra.AsignarMontoNoRetenible(0);
                    _Compra.AsignarTipoSujetaRetencion("Total");
                    // This overload takes the point-of-emission object from _PuntosEmision at the
                    // combo's selected index, so that list must be in the same order as the combo
                    // items; an index of -1 throws and is shown by the catch.
                    _Compra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
                    _Compra.AsignarSustentoTributario(Convert.ToInt32(cboSustentoTributario.SelectedValue.ToString()));
                    _Compra.AsignarCompraElectronica(true);
                    // The saldo is recalculated after every amount and payment setting is
                    // assigned, and the grid's journal lines are attached next so the save
                    // receives the lines as edited in the grid.
                    _Compra.CalcularSaldo();
                    _Compra.DetalleLibroDiario = grdDetalle.ComprobanteDiario.Detalle;
                    _Compra.AsignarCompraElectronica(false);

                            // Confirmation is the last step before writing; answering No sets
                            // Cancel and leaves _Compra holding the assigned values without saving
                            // them.
                            respuesta = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                            if (respuesta == "No")
                            {
                                Cancel = true;
                                return;
                            }


                            // GuardarPresuntiva returns the stored purchase id, which replaces
                            // CompraId and is the key for the three print lookups that follow.
                            _Compra.CompraId = Ixmezo.Negocio.Compras.Compras.Get().GuardarPresuntiva(_Compra.Modo, _Compra);

                    // Each print method catches its own errors, so a failed print does not skip
                    // the later prints or the form reset.
                    ImprimirComprobanteDiario(_Compra.CompraId);
                    ImprimirRetencion(_Compra.CompraId);
                    ImprimirEgreso(_Compra.CompraId);

                    chkValidarIdentificacion.Checked = true;
                    // Resetting with orden 0 also clears _Compra, so the saved document no longer
                    // stays loaded in the form.
                    ConfigurarCampos(0);

                    // CerrarVentana decides whether the form closes itself after a successful save
                    // instead of staying open for the next entry.
                    if (CerrarVentana)
                    {
                        this.Close();
                    }
                }
            catch (Exception ex)
            {
                // Any exception from parsing, the validators or the save ends here; the form then
                // keeps its current values so the user can correct them.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the amounts computed by _Compra into the total boxes, with total calculation
        /// switched off during the reads and back on afterwards, then sends the total to the
        /// display through Mensaje.EnviarDisplay. Any exception is rethrown as a new Exception
        /// carrying only the original message, so the caller's catch shows that text.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                // DesctivarCalculoTotal and ActivarCalculoTotal must stay paired around the
                // property reads below.
                _Compra.DesctivarCalculoTotal();
                txtSubtotalGravados.Text = _Compra.SubtotalGravados.ToString();
                txtSubtotalNogravados.Text = _Compra.SubtotalNoGravados.ToString();
                txtDescuento.Text = _Compra.Descuento.ToString();
                txtSubtotal.Text = _Compra.Subtotal.ToString();
                txtIVA.Text = _Compra.IVA.ToString();
                txtTotal.Text = _Compra.Total.ToString();
                txtTotalRetenciones.Text = _Compra.TotalRetenciones.ToString();

                // Payment shows TotalEgreso only when CalcularEgreso is set and "0.00" otherwise,
                // while the saldo is always read from _Compra.
                if (_Compra.CalcularEgreso)
                {
                    txtPago.Text = _Compra.TotalEgreso.ToString();
                }
                else
                {
                    txtPago.Text = "0.00";
                }

                txtSaldo.Text = _Compra.Saldo.ToString();
                _Compra.ActivarCalculoTotal();
                Mensaje.EnviarDisplay(_Compra.Total.ToString());

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the journal entries tied to the purchase and opens the print dialog for the
        /// first one only; with none found nothing is shown. Each print method passes its own fixed
        /// first argument together with the record id, and reduces any failure, including in the
        /// lookup, to a generic print error message.
        /// </summary>
        private void ImprimirComprobanteDiario(int compraId)
        {
            try
            {
                List<LibroDiario> libroDiario = LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);

                if (libroDiario.Count > 0)
                {
                    frmImpresionComprobante frm = new frmImpresionComprobante(36, libroDiario[0].LibroDiarioId);
                    frm.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImprimirCompra(int compraId)
        {
            try
            {
                // Unlike the other print methods, the first argument here is the purchase's
                // DocumentoId instead of a fixed value.
                frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, compraId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the purchase to its first account payable and then to that account's first
        /// retention payment detail, printing the retention whose id is on that detail; an empty
        /// list at either step prints nothing.
        /// </summary>
        private void ImprimirRetencion(int compraId)
        {
            try
            {
                List<Ixmezo.Entidades.CuentaPorPagar> cuentaPorPagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (cuentaPorPagar.Count > 0)
                {
                    List<DetallePagosRetencionImpuestoCuentaPorPagar> detallePagos = Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagar[0].CuentaPorPagarId);
                    if (detallePagos.Count > 0)
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(48, detallePagos[0].RetencionImpuestoId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same chain as ImprimirRetencion but through the cash-book payment details, printing the
        /// LibroCajaId found on the first of them.
        /// </summary>
        private void ImprimirEgreso(int compraId)
        {
            try
            {
                List<Ixmezo.Entidades.CuentaPorPagar> cuentaPorPagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (cuentaPorPagar.Count > 0)
                {
                    List<DetallePagosLibroCajaCuentaPorPagar> detallePagos = PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentaPorPagar[0].CuentaPorPagarId);
                    if (detallePagos.Count > 0)
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(35, detallePagos[0].LibroCajaId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the first cash-book entry for the purchase and, for each of its lines paid by
        /// cheque, prints the first bank-book entry linked to that line; lines with other payment
        /// methods are skipped.
        /// </summary>
        private void ImprimirCheque(int compraId)
        {
            try
            {
                List<LibroCaja> egreso = LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);

                if (egreso.Count > 0)
                {
                    List<Ixmezo.Clases.DetalleLibroCaja> detalleLibroCaja = Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(egreso[0].LibroCajaId);

                    foreach (Ixmezo.Clases.DetalleLibroCaja item in detalleLibroCaja)
                    {
                        if (item.MetodoPagoId == (int)Entorno.Constantes.METODOS_PAGO.CHEQUE)
                        {
                            // The inner try lets a failure on one cheque show its message while
                            // the loop goes on to the remaining lines; errors outside the loop go
                            // to the outer catch.
                            try
                            {
                                List<LibroBanco> libroBanco = LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(item.DetalleLibroCajaId);
                                if (libroBanco.Count > 0)
                                {
                                    frmImpresionComprobante frm = new frmImpresionComprobante(13, libroBanco[0].LibroBancoId);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Zeroes the three discount amounts on _Compra and redraws the totals; an exception
        /// rethrown by MostrarTotal is shown here.
        /// </summary>
        private void ConfigurarCamposDescuentos()
        {
            try
            {
                _Compra.AsignarDescuentoGravados(0.00m);
                _Compra.AsignarDescuentoNoGravados(0.00m);
                _Compra.AsignarDescuentoExcentos(0.00m);

                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs only when the combo's Tag holds true; Tag must contain a boolean, because the
        /// unboxing cast throws on null or any other type.
        /// </summary>
        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboFormasPago.Tag)
            { 
                // Convert.ToInt32 turns a null SelectedValue into 0, so with no selection the
                // lookup runs with id 0.
                List<FormaPago> formaPago = Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(Convert.ToInt32(cboFormasPago.SelectedValue));


                if (formaPago.Count > 0)
                {
                    // The due date is the purchase emission date plus the payment method's day
                    // count, so 30 days gives a date thirty days after emission.
                    System.DateTime vencimiento = _Compra.FechaEmision.AddDays(formaPago[0].Dias);
                }
                else
                {
                    // An id without a matching payment method shows an error but leaves the
                    // selection as it is.
                    MessageBox.Show("Forma de pago no existe.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Menu command that resets the discounts; ConfigurarCamposDescuentos already catches and
        /// shows its own errors, so this outer catch only sees failures outside that call.
        /// </summary>
        private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                ConfigurarCamposDescuentos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}

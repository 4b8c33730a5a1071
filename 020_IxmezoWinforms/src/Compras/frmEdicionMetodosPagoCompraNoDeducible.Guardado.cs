/*
 * Modal dialog that confirms the payment, withholding and reference data of a non-deductible
 * purchase held in _Compra. Aceptar checks the form fields in order and stops at the first
 * failure. It then copies the fields into _Compra, its Retencion and its Egreso, marks the
 * purchase confirmed, sets OkReturn and closes. GuardarEnMemoria copies the same fields without
 * the checks when the user cancels and chooses to keep the data. ConfigurarDatosCompra refreshes
 * the text boxes from _Compra after a payment method is added. AgregarCancelacion chains a
 * payment-type dialog and an account dialog to fill the current row of the payment detail grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Utilitarios;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;

using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Ventas;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using CuentasContables = Ixmezo.Negocio.Sistema.CuentasContables;

namespace Ixmezo.Winforms.Compras
{
	public partial class frmEdicionMetodosPagoCompraNoDeducible: Modal
	{
		// -------------------------------------------------------------------------------------------
		// Región Privada
		// -------------------------------------------------------------------------------------------
		#region Privada
		private void Aceptar()
		{
			// Every failure below ends in this catch, which shows the message and leaves the form
			// open. That includes a FormatException from Convert.ToDateTime on badly typed dates
			// and the NegocioException thrown for balance mismatches.
			try {
				// Stays 0 unless products are received and a warehouse is picked. The value is
				// passed to AsignarBodega further down either way.
				int bodegaId = 0;

				if ( string.IsNullOrEmpty( cboSustentoTributario.Text ) ) {
					MessageBox.Show("Seleccione un sustento tributario...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				if ( _Compra.DocumentoId == (int) Constantes.DOCUMENTOS.LIQUIDACION_COMPRA ) {
					if( Variables.Parametros.Validar_Automaticamente_Identificacion_Liquidacion_Compra.ToUpper().Equals("S") ) {
					}
				}

				// Convert.ToDateTime runs before Validar, so text that is not a date throws here
				// and never reaches the validator.
				Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar( Convert.ToDateTime( txtFechaVencimiento.Text ), "Error en el formato de fecha de vencimiento." );

				Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar( Convert.ToDateTime( txtFechaCaducidadReferencia.Text ), "Error en el formato de fecha de caducidad." );

				Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar( txtAutorizacionReferencia.Text );

				Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar( txtSerieReferencia.Text, "Error en el formato de número de serie de la compra." );
				Ixmezo.Negocio.Sistema.Validaciones.Serie.Get().Validar( txtSerieRetencion.Text, "Error en el formato de número de serie de la retención." );

				Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar( txtAutorizacionRetencion.Text, "Error en el formato de número de autorización de la retención" );

				// A caducity date earlier than the emission date is refused only for
				// non-electronic purchases. This block covers the two invoice document types; the
				// next block covers the purchase settlement type with its own message.
				if ( Convert.ToDateTime( txtFechaCaducidadReferencia.Text ) < _Compra.FechaEmision && ! _Compra.CompraElectronica ) {
					if( _Compra.DocumentoId == (int) Constantes.DOCUMENTOS.FACTURA || _Compra.DocumentoId == (int) Constantes.DOCUMENTOS.Factura_Comercializadora ) {
						MessageBox.Show("[COMPRA] La fecha de caducidad debe ser mayor o igual a la fecha de emisión. Si desea predeterminar esta fecha consulte al proveedor ["+ _Compra.Tercero.Nombre + "] y modifique la fecha de caducidad.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				if (Convert.ToDateTime(txtFechaCaducidadReferencia.Text) < _Compra.FechaEmision && !_Compra.CompraElectronica && _Compra.DocumentoId == (int)Constantes.DOCUMENTOS.LIQUIDACION_COMPRA)
				{
					MessageBox.Show("[COMPRA] La fecha de caducidad debe ser mayor o igual a la fecha de emisión. Si desea predeterminar esta fecha puede hacerlo en la ventana de /Sistem/Edición/Numeración de Documentos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					
				}

				// RecibirProductos must be assigned before CalcularSaldo. The balance,
				// CalculoSaldo and MensajeCalculoSaldo read below all come from this call.
				_Compra.AsignarRecibirProductos( chkRecibirProductos.Checked );
				_Compra.CalcularSaldo();

				// A warehouse is required only when products are received. Otherwise bodegaId
				// stays 0.
				if ( _Compra.RecibirProductos ) {

					if ( cboBodegas.SelectedIndex >= 0 ) {
						bodegaId = Convert.ToInt32( cboBodegas.SelectedValue );
					}

					if ( bodegaId <= 0 ) {
						MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}

				Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar( Convert.ToDateTime( txtFechaRetencionImpuesto.Text ), "Error en el formato de fecha de la retención." );
				Ixmezo.Negocio.Sistema.Validaciones.Autorizacion.Get().Validar( txtAutorizacionRetencion.Text, "Error en el formato de retención de la retención." );


				// When nothing is selected, the PuntoEmisionId already on the withholding is kept.
				// The check that follows then accepts it if it is positive.
				if ( cboPuntosEmision.SelectedIndex >= 0 ) {
					_Compra.Retencion.PuntoEmisionId = Convert.ToInt32( cboPuntosEmision.SelectedValue );
				}

				if ( _Compra.Retencion.PuntoEmisionId <= 0 ) {
					MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
					cboPuntosEmision.Focus();
					return;
				}






				if ( string.IsNullOrEmpty( txtAutorizacionReferencia.Text ) ) {
					MessageBox.Show("Ingrese el número de autorización de la referencia.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				if(string.IsNullOrEmpty(txtSerieReferencia.Text.Trim()))
				{
					MessageBox.Show("Ingrese la serie del número de la referencia.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				
				// The untrimmed text must be exactly 6 characters long. For example, "001001"
				// passes, while "1001" or "001001 " fail and focus returns to the field.
				if(txtSerieReferencia.Text.Length != 6)
				{
					MessageBox.Show("La serie del número de referencia debe tener 6 dígitos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtSerieReferencia.Focus();
					return;
				}


				if(string.IsNullOrEmpty(txtNumeroReferencia.Text.Trim()))
				{
					MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				
				// Text that is not a whole number throws here and is reported by the outer catch.
				// "0007" passes as 7; "0" or "-3" show the message.
				if ( Convert.ToInt32( txtNumeroReferencia.Text ) <= 0 ) {
					MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}




				if ( string.IsNullOrEmpty( txtNumeroRetencion.Text.Trim() ) ) {
					MessageBox.Show("Ingrese el número de la retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				
				if ( Convert.ToInt32( txtNumeroRetencion.Text ) <= 0 ) {
					MessageBox.Show("Ingrese el número de la retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}







				if(string.IsNullOrEmpty(txtConcepto.Text))
				{
					MessageBox.Show("Ingrese el concepto del pago.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtConcepto.Focus();
					return;
				}

				// When the balance calculation did not succeed, the text the purchase supplies in
				// MensajeCalculoSaldo is shown instead of a fixed message.
				if(!_Compra.CalculoSaldo)
				{
					MessageBox.Show(_Compra.MensajeCalculoSaldo, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				
				// In modify mode, only a payment form with a positive number of days is accepted.
				if ( _Compra.Modo.Equals( Modo.MODIFICAR ) ) {
					if ( _Compra.FormaPago.Dias <= 0 ) { 
						MessageBox.Show("[COMPRA] Para modificar una compra debe seleccionar una forma de pago a crédito y no deben existir pagos...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}

				// Cash terms (Dias <= 0) require a zero balance and credit terms require a
				// positive one. For example, Dias 30 with Saldo 0 throws at the second check. The
				// exception is shown by the catch below.
				if ( _Compra.FormaPago.Dias <= 0 && _Compra.Saldo > 0 ) {
					throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser = 0.");
				}

				if ( _Compra.FormaPago.Dias > 0 && _Compra.Saldo <= 0 ) {
					throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser > 0.");
				}

				// The parameter is compared case-insensitively against "S". With any other value,
				// the certification is cleared to 0 and the combo is not read.
				if ( Variables.Parametros.Gestionar_Certificaciones_Compras.ToUpper().Equals("S") ) {
					_Compra.CertificacionId = Convert.ToInt32( cboCertificaciones.SelectedValue.ToString() );
				} else {
					_Compra.CertificacionId = 0;
				}
				
				
				// From here on, values are written into _Compra. An early return further down, at
				// the production lot check, leaves these assignments in place without confirming
				// the purchase.
				_Compra.AsignarBodega( bodegaId );
				_Compra.Contabilizar = chkContabilizar.Checked;
				_Compra.Retencion.AsignarNumeracionManual( chkCambiarNumeroRetencion.Checked );
				_Compra.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				_Compra.NumeroReferencia = txtNumeroReferencia.Text.Trim();
				_Compra.FechaCaducidadReferencia = Convert.ToDateTime( txtFechaCaducidadReferencia.Text );
				_Compra.FechaVencimiento = Convert.ToDateTime( txtFechaVencimiento.Text );
				_Compra.FechaContabilizacion = _Compra.FechaEmision;
				_Compra.Egreso.Concepto = txtConcepto.Text;

				_Compra.Egreso.PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;

				// Reset to "N" first so that an unchecked box clears a previous "S".
				_Compra.Retencion.RetencionRentaMontoCero = "N";

				if ( chkRetencionRentaMontoCero.Checked ) {
					_Compra.Retencion.RetencionRentaMontoCero = "S";
				}


				// The emission point is read again in case the selection changed. An empty
				// selection keeps the value checked above.
				if ( cboPuntosEmision.SelectedIndex >= 0 ) {
					_Compra.Retencion.PuntoEmisionId = Convert.ToInt32( cboPuntosEmision.SelectedValue.ToString() );
				}
				_Compra.Retencion.TerceroId = _Compra.TerceroId;

				_Compra.Retencion.FechaEmision = Convert.ToDateTime( txtFechaRetencionImpuesto.Text );
				_Compra.Retencion.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				// Copies the reference number already trimmed into _Compra above, so the purchase
				// and its withholding carry the same value.
				_Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia.Trim();
				
				_Compra.Retencion.Autorizacion = txtAutorizacionRetencion.Text;
				_Compra.Retencion.Serie = txtSerieRetencion.Text;
				_Compra.Retencion.Numero = Convert.ToInt32( txtNumeroRetencion.Text );

				_Compra.Retencion.AsignarValidarIVA( chkValidarIVA.Checked );
				// These dates come from the purchase, not the form. FechaCaducidadReferencia was
				// assigned a few lines earlier, so the withholding receives the value just
				// entered.
				_Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime( _Compra.FechaEmision );
				_Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime( _Compra.FechaCaducidadReferencia );

				_Compra.Egreso.AsignarMontoCancelacion( 0, _Compra.Egreso.Monto );

				_Compra.SustentoTributarioId = Convert.ToInt32( cboSustentoTributario.SelectedValue.ToString() );
				_Compra.TipoComprobanteId = Convert.ToInt32( cboTiposComprobante.SelectedValue.ToString() );
				
				// This is a shared global, not a field of the purchase, so the checkbox setting
				// also applies outside this form.
				Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;

				// A production lot is required only when lot management is enabled and the
				// purchase has product weight detail. A non-positive selected value stops here.
				if ( Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S") && _Compra.DetallePesoProducto ) {
					if ( Convert.ToInt32( cboOrdenesProduccion.SelectedValue ) <= 0 ) {
						MessageBox.Show("Seleccione un lote...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					
					_Compra.AsignarOrdenProduccion( Convert.ToInt32( cboOrdenesProduccion.SelectedValue ) );
				}

				// Numbering and confirmation happen last, after every check has passed. OkReturn =
				// true then tells the caller the dialog was accepted.
				_Compra.AsignarNumeroDocumento();
				_Compra.AsignarConfirmada( true );
				
				OkReturn = true;

				this.Close();

			

			} catch(Exception error) {
				MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}
		
		
		/// <summary>
		/// Copies the form's current values into the purchase without running the checks in
		/// Aceptar, and marks both the purchase and its withholding to be kept. Bad dates or
		/// numbers stop the copy at the first failing conversion; an error message is shown and
		/// the error is passed on to the caller.
		/// </summary>
		private void GuardarEnMemoria()
		{
			try {
				_Compra.Contabilizar = chkContabilizar.Checked;
				_Compra.Retencion.AsignarNumeracionManual( chkCambiarNumeroRetencion.Checked );
				_Compra.AsignarSerieReferencia(  txtSerieReferencia.Text.Trim() );
				_Compra.AsignarAutorizacioReferencia( txtAutorizacionReferencia.Text.Trim() );
				_Compra.AsignarNumeroReferencia( txtNumeroReferencia.Text.Trim() );
				
				_Compra.FechaCaducidadReferencia = Convert.ToDateTime( txtFechaCaducidadReferencia.Text );
				_Compra.FechaVencimiento = Convert.ToDateTime( txtFechaVencimiento.Text );
				// Unlike Aceptar, which copies the emission date, this takes the accounting date
				// from its own text field.
				_Compra.FechaContabilizacion = Convert.ToDateTime( txtFechaContabilizacion.Text );
				_Compra.Egreso.Concepto = txtConcepto.Text;
				_Compra.Egreso.PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;

				// There is no selection check here. A null SelectedValue throws, and the catch
				// below reports it.
				_Compra.Retencion.PuntoEmisionId = Convert.ToInt32( cboPuntosEmision.SelectedValue.ToString() );
				_Compra.Retencion.TerceroId = _Compra.TerceroId;

				_Compra.Retencion.FechaEmision = Convert.ToDateTime( txtFechaRetencionImpuesto.Text );
				_Compra.Retencion.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				_Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia.Trim();

				_Compra.Retencion.Autorizacion = txtAutorizacionRetencion.Text;
				_Compra.Retencion.Serie = txtSerieRetencion.Text;
				_Compra.Retencion.Numero = Convert.ToInt32( txtNumeroRetencion.Text );
				
				_Compra.Retencion.Guardar = true;
				_Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime( _Compra.FechaEmision );
				_Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime( _Compra.FechaCaducidadReferencia );
				
				_Compra.Egreso.AsignarMontoCancelacion( 0, _Compra.Egreso.Monto );
				_Compra.SustentoTributarioId = Convert.ToInt32( cboSustentoTributario.SelectedValue.ToString() );
				
				_Compra.AsignarConfirmada( true );
							
			} catch(Exception error) {
				// The message is shown here and the exception is rethrown. The caller can then
				// stop without showing it again.
				MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error );
				throw;
			}
		}



		/// <summary>
		/// Fills the accounting account of the grid's current row with the first account returned
		/// for the id. An empty result throws on index 0, and the catch shows it.
		/// </summary>
		private void AsignarCuentaCancelacion( int cuentaContableId )
		{
			try {
				List<CuentaContable> cuentasContables = CuentasContables.Get().Consultar( cuentaContableId );
				
				_Compra.Egreso.AsignarCuentaContableCancelacion(grdDetalleCancelacion.CurrentRow.Index, cuentasContables[ 0 ], null, null );
				
				// Passing false refreshes the displayed values without rebuilding the grid's
				// columns.
				_BindingSourceDetalleCancelacion.ResetBindings(false);
				
				// Moves the cursor to the amount cell of the last payment row so the amount can be
				// typed next.
				grdDetalleCancelacion.CurrentCell = grdDetalleCancelacion.Rows[_Compra.Egreso.DetalleCancelacion.Count - 1].Cells[ "grcmontocancelacion" ];
				grdDetalleCancelacion.Focus();
			} catch(Exception error) {
				MessageBox.Show( error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Adds a payment entry of the given type using the text currently in txtConcepto. It then
		/// reloads the grid and places the cursor on the last row's amount cell.
		/// </summary>
		private void AgregarTipoCancelacion( string tipo, string concepto )
		{
			_Compra.Egreso.AgregarTipoCancelacion( tipo, txtConcepto.Text );
			
			ConsultarDetalleEgreso();

			grdDetalleCancelacion.CurrentCell = grdDetalleCancelacion.Rows[_Compra.Egreso.DetalleCancelacion.Count - 1].Cells[ "grcMontoCancelacion" ];
			grdDetalleCancelacion.Focus();
		}

		/// <summary>
		/// Two dialogs run in sequence. The account dialog opens only after a payment type is
		/// chosen. The account goes to the current row, which AgregarTipoCancelacion has just moved
		/// to the last row. If the account dialog is cancelled, the new row stays without an
		/// account.
		/// </summary>
		private void AgregarCancelacion()
		{
			Ixmezo.Winforms.Contabilidad.frmConsultaTipoCancelacion frmConsultaTipoCancelacion = new Ixmezo.Winforms.Contabilidad.frmConsultaTipoCancelacion( Ixmezo.Entorno.Constantes.DOCUMENTOS.EGRESO_CAJA );
			frmConsultaTipoCancelacion.ShowDialog();
				
			if ( frmConsultaTipoCancelacion.OkReturn ) {
				AgregarTipoCancelacion( frmConsultaTipoCancelacion.ValReturn.ToString(), txtConcepto.Text );
				
				Ixmezo.Negocio.Winforms.frmConsultaCuentasContable frmConsultaCuentasContable = new Ixmezo.Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.NINGUNO );
				frmConsultaCuentasContable.ShowDialog();
				
				if(frmConsultaCuentasContable.OkReturn ) {
					AsignarCuentaCancelacion( Convert.ToInt32( frmConsultaCuentasContable.ValReturn ) );
				}
			}
		}
		
		private void ConfigurarMotivosMovimientoCaja()
		{
		}
		
		/// <summary>
		/// Refreshes every amount and reference field from _Compra. It is called again after a
		/// payment method is added, so the totals and balance follow the purchase.
		/// </summary>
		private void ConfigurarDatosCompra()
		{
			try {
				// Tag is false while the boxes are being refilled and set to true once they are
				// done.
				txtMontoEfectivo.Tag = false;

				txtSerieReferencia.Text = _Compra.SerieReferencia;
				txtNumeroReferencia.Text = _Compra.NumeroReferencia;
				txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
				txtFechaCaducidadReferencia.Text = _Compra.FechaCaducidadReferencia.ToString();
				txtTotalFactura.Text = _Compra.Total.ToString();
				txtPagosPrevios.Text = _Compra.PagosPrevios.ToString();
				txtFechaVencimiento.Text = _Compra.FechaVencimiento.ToShortDateString();
				txtFechaContabilizacion.Text = _Compra.FechaEmision.ToShortDateString();
				txtTotalRetenciones.Text = _Compra.TotalRetenciones.ToString();
				// Amounts are looked up in the payment entries by payment type, cast to its int
				// value.
				txtMontoEfectivo.Text = _Compra.Egreso.ObtenerValor( (int) Constantes.TipoPago.Efectivo ).ToString();
				txtMontoCheque.Text = _Compra.Egreso.ObtenerValor( (int) Constantes.TipoPago.Cheque ).ToString();
				txtSaldo.Text = _Compra.Saldo.ToString();
				txtConcepto.Text = _Compra.Concepto;
				
				txtMontoEfectivo.Tag = true;
				
				lblEfectivo.Text = txtMontoEfectivo.Text;
				lblCheque.Text = txtMontoCheque.Text;
				lblSaldo.Text = txtSaldo.Text;

				//Los productos agrícolas no Manabí por configuración envian el sustento tributario por defecto.
				if (_Compra.Modo.Equals( Modo.AGREGAR ) ) {

					// Only new purchases with product weight detail get the configured default tax
					// support, and only when that parameter is greater than 0.
					if ( _Compra.DetallePesoProducto ) {

						if ( ! string.IsNullOrEmpty( Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas.ToString()) ) {

							if ( Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas > 0 ) {
								cboSustentoTributario.SelectedValue = Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas;
							}

						} else {
							cboSustentoTributario.SelectedValue = 0;
						}

					}
				
				}

				// Reloads the payment detail grid after the totals are shown.
				ConsultarDetalleEgreso();
				
			} catch(Exception error) {
				MessageBox.Show( error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		// -------------------------------------------------------------------------------------------
		// Región Protegida
		// -------------------------------------------------------------------------------------------
		#region Protegida
				
		#endregion
		// -------------------------------------------------------------------------------------------
		// Región Pública
		// -------------------------------------------------------------------------------------------
		#region Públicos
		private void mnuAgregar_Click(object sender, EventArgs e)
		{
			// The form is refreshed from _Compra even when the dialog is cancelled.
			frmConsultaMetodosPago frm = new frmConsultaMetodosPago();
			frm.ShowDialog();
			
			if ( frm.OkReturn ) {
				ConfigurarMetodoPago( Convert.ToInt32( frm.ValReturn ) );
			}
			
			ConfigurarDatosCompra();
		}
		
		private void mnuEliminar_Click(object sender, EventArgs e)
		{
			EliminarTipoPago();
		}

		void btnCancelar_Click(object sender, EventArgs e)
		{
			// The dialog result is compared by its name. Answering No returns here and leaves the
			// form open. Answering Yes saves to memory and, if that succeeds, closes the form.
			if ( MessageBox.Show("Si cancela esta acción todos los datos modificados se borrarán ¿Desea guardar los datos en memoria?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 ).ToString() == "No" ) {
				return;
			}
			
			try {
				GuardarEnMemoria();
			} catch(Exception) {
				return;
			}
			MessageBox.Show("Todos los datos modificados se guardaron en memoria, excepto el detalle de retención de impuesto a la renta porque el sistema lo recalculará nuevamente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			
			this.Close();
		}
		
		/// <summary>
		/// Aceptar catches its own errors. This outer catch reports anything raised outside its try
		/// block.
		/// </summary>
		void BtnAceptarClick(object sender, EventArgs e)
		{
			try {
				Aceptar();
			} catch(Exception error) {
				MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		void txtMontoEfectivo_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in the cash field runs the same acceptance as the Accept button.
			if ( e.KeyData == Keys.Return ) {
				Aceptar();
			}
		}
		
		void btnPagosPreviosClick(object sender, EventArgs e)
		{
			try {
				// The dialog receives the same _Compra instance and is disposed when it closes.
				// PagosPrevios is then read again so any change made through it is displayed.
				using ( frmConsultaCreditos frmConsultaCreditos = new frmConsultaCreditos( _Compra ) ) {
					frmConsultaCreditos.ShowDialog();
				}

				txtPagosPrevios.Text = _Compra.PagosPrevios.ToString();
				
			} catch(Exception error) {
				MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void BtnDiferirClick(object sender, EventArgs e)
		{
		}
		
		void btnFechaVencimientoClick(object sender, EventArgs e)
		{
			try {
				// The calendar opens at the current text. The date it returns is shown in short
				// date format.
				txtFechaVencimiento.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show( txtFechaVencimiento.Text ).ToShortDateString();
				
			} catch(Exception error) {
				MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void btnFechaCaducidadClick(object sender, EventArgs e)
		{
			try {
				// Works the same way as the due-date button, for the caducity date.
				txtFechaCaducidadReferencia.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show( txtFechaCaducidadReferencia.Text ).ToShortDateString();
				
			} catch(Exception error) {
				MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void TxtPorcentajeRetencionBienesTextChanged(object sender, EventArgs e)
		{
			// The recalculation runs only while CalcularRetencion is true. Text that is not a
			// valid decimal is skipped until it becomes one.
			decimal porcentaje;
			if ( CalcularRetencion && decimal.TryParse( txtPorcentajeRetencionBienes.Text, out porcentaje ) ) {
				_Compra.Retencion.PorcentajeRetencionIVABienes = porcentaje;
				ConfigurarDatosRetencion();
			}
		}
		#endregion
	}
}

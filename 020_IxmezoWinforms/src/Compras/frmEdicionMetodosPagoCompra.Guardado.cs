/*
 * Checks the purchase payment dialog's entries and copies them onto _Compra, its Retencion and its
 * Egreso. Aceptar runs a chain of checks, each of which shows a message and returns early. Once
 * all of them pass, it copies the form's values onto the purchase, assigns its document number,
 * marks it confirmed, then sets OkReturn and closes. GuardarEnMemoria copies most of the same
 * values without checks when the user cancels but wants to keep the edits. ConfigurarDatosCompra
 * fills the form from _Compra and runs again after a payment method is added. AgregarCancelacion
 * adds a payment detail row and then picks an accounting account for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Contabilidad;
using Ixmezo.Winforms.Controles;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
	public partial class frmEdicionMetodosPagoCompra : Modal
	{
		#region Métodos Privados
		
		/// <summary>
		/// Checks come first, in order, and the first one that fails ends the method with the
		/// purchase left unconfirmed. Helper validators, Convert calls and NegocioException can
		/// also throw, and the catch at the end shows those messages. Only a run that passes every
		/// check reaches AsignarNumeroDocumento, AsignarConfirmada and OkReturn.
		/// </summary>
		private void Aceptar()
		{
			try {
				// Stays 0 unless products are received and a warehouse is picked. Later it is
				// passed to AsignarBodega either way.
				int bodegaId = 0;
				if (string.IsNullOrEmpty(cboSustentoTributario.Text)) {
					MessageBox.Show("Seleccione un sustento tributario...",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				// Liquidation purchases need a validated third party. When the parameter is "S",
				// ValidarTercero runs here. Otherwise TerceroValidado keeps whatever value it
				// already had.
				if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) {
					if (Variables.Parametros.Validar_Automaticamente_Identificacion_Liquidacion_Compra.ToUpper().Equals("S")) {
						_Compra.ValidarTercero();
					}
					if (!_Compra.TerceroValidado) {
						// "ESTRICTA" blocks saving outright. Any other value asks the user, and
						// the default button is No.
						if (Variables.Parametros.Tipo_Validacion_Identificacion_Liquidacion_Compra.ToUpper().Equals("ESTRICTA")) {
							MessageBox.Show("El tercero aún no ha sido validado.",
							                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
							return;
						} else {
							string message = MessageBox.Show("El tercero aún no ha sido validado. ¿Desea continuar?",
							                                 Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
							                                 MessageBoxDefaultButton.Button2).ToString();
							if (message == "No") {
								return;
							}
						}
					}
				}
				// Convert.ToDateTime throws on text that isn't a date, so a bad field ends up in
				// the catch before any validator runs.
				Fecha.Get().Validar(Convert.ToDateTime(txtFechaVencimiento.Text),
				                    "Error en el formato de fecha de vencimiento.");
				Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text),
				                    "Error en el formato de fecha de caducidad.");
				Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);
				Serie.Get().Validar(txtSerieReferencia.Text,
				                    "Error en el formato de número de serie de la compra.");
				Serie.Get().Validar(txtSerieRetencion.Text,
				                    "Error en el formato de número de serie de la retención.");
				Autorizacion.Get().Validar(txtAutorizacionRetencion.Text,
				                           "Error en el formato de número de autorización de la retención");
				// Only the existence of this file is checked; when it is present, the serie
				// warning below is skipped entirely.
				if (!File.Exists(Path.Combine(Variables.PathAplicacion, "ValidacionSerieLiquidacionCompra.xml"))) {
					if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) {
						if (!_Compra.PuntoEmision.LiquidacionElectronica.ToUpper().Equals("S")) {
							// Applies only to non-electronic liquidation points of emission. Any
							// serie other than "001001" asks for confirmation, with No as the
							// default.
							if (!txtSerieReferencia.Text.Equals("001001")) {
								string message =
									MessageBox.Show("La serie de la liquidación NO es igual a '001001'. " + Environment.NewLine +
									                "Es posible que por motivos de actualización la serie de la liquidación deba ser configurada nuevamente. " + Environment.NewLine +
									                Environment.NewLine +
									                "Si ya no desea ver este mensaje por favor comuníquese al número 0990000000. " + Environment.NewLine +
									                Environment.NewLine +
									                "¿De todas formas desea guardar la liquidación de compra?",
									                Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
									                MessageBoxDefaultButton.Button2).ToString();
								if (message == "No") {
									return;
								}
							}
						}
					}
				}
				// Both caducidad checks compare against FechaEmision and skip electronic
				// purchases. Facturas and notas de venta get advice to ask the supplier.
				// Liquidations get advice to change the document numbering settings instead.
				if (Convert.ToDateTime(txtFechaCaducidadReferencia.Text) < _Compra.FechaEmision &&
				    !_Compra.CompraElectronica && (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA || _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)) {
					MessageBox.Show("[COMPRA] La fecha de caducidad debe ser mayor o igual a la fecha de emisión. " +
					                "Si desea predeterminar esta fecha consulte al proveedor [" + _Compra.Tercero.Nombre + "] y modifique la fecha de caducidad.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (Convert.ToDateTime(txtFechaCaducidadReferencia.Text) < _Compra.FechaEmision &&
				    !_Compra.CompraElectronica && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) {
					MessageBox.Show("[COMPRA] La fecha de caducidad debe ser mayor o igual a la fecha de emisión. " +
					                "Si desea predeterminar esta fecha puede hacerlo en la ventana de /Sistem/Edición/Numeración de Documentos.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// RecibirProductos is set from the checkbox before CalcularSaldo runs.
				// CalculoSaldo and Saldo are read further down, after this call.
				_Compra.AsignarRecibirProductos(chkRecibirProductos.Checked);
				_Compra.CalcularSaldo();
				if (_Compra.RecibirProductos) {
					if (cboBodegas.SelectedIndex >= 0) {
						bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
					}
					if (!(bodegaId > 0)) {
						MessageBox.Show("Seleccione una bodega...",
						                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}
				Fecha.Get().Validar(Convert.ToDateTime(txtFechaRetencionImpuesto.Text),
				                    "Error en el formato de fecha de la retención.");
				Autorizacion.Get().Validar(txtAutorizacionRetencion.Text,
				                           "Error en el formato de retención de la retención.");
				// Takes the combo's value when something is selected. Otherwise the retention
				// keeps its earlier PuntoEmisionId, so an id already set still passes the check
				// below.
				if (cboPuntosEmision.SelectedIndex >= 0) {
					_Compra.Retencion.PuntoEmisionId =
						Convert.ToInt32(cboPuntosEmision.SelectedValue);
				}
				if (!(_Compra.Retencion.PuntoEmisionId > 0)) {
					MessageBox.Show("Seleccione un punto de emisión...",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cboPuntosEmision.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtAutorizacionReferencia.Text)) {
					MessageBox.Show("Ingrese el número de autorización de la referencia.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (string.IsNullOrEmpty(txtSerieReferencia.Text.Trim())) {
					MessageBox.Show("Ingrese la serie del número de la referencia.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Length is counted on the text as typed, before trimming. "001001" passes, while
				// "001-001" (7 characters) shows this message.
				if (!(txtSerieReferencia.Text.Length == 6)) {
					MessageBox.Show("La serie del número de referencia debe tener 6 dígitos.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtSerieReferencia.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtNumeroReferencia.Text.Trim())) {
					MessageBox.Show("Ingrese el número del documento de compra.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Non-numeric text makes Convert.ToInt32 throw, and the outer catch shows that
				// error instead of this message.
				if (! (Convert.ToInt32(txtNumeroReferencia.Text) > 0)) {
					MessageBox.Show("Ingrese el número del documento de compra.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (string.IsNullOrEmpty(txtNumeroRetencion.Text.Trim())) {
					MessageBox.Show("Ingrese el número de la retención.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (! (Convert.ToInt32(txtNumeroRetencion.Text) > 0)) {
					MessageBox.Show("Ingrese el número de la retención.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (string.IsNullOrEmpty(txtConcepto.Text)) {
					MessageBox.Show("Ingrese el concepto del pago.",
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtConcepto.Focus();
					return;
				}
				// Set by CalcularSaldo above. When it is false, the purchase's own explanation in
				// MensajeCalculoSaldo is shown.
				if (!_Compra.CalculoSaldo) {
					MessageBox.Show(_Compra.MensajeCalculoSaldo,
					                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// In modification mode only credit payment terms (Dias > 0) are accepted.
				if (_Compra.Modo.Equals(Modo.Modificacion)) {
					if (!(_Compra.FormaPago.Dias > 0)) {
						MessageBox.Show("[COMPRA] Para modificar una compra debe seleccionar una forma de pago a crédito y no deben existir pagos...",
						                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				// Dias and Saldo must agree. For example, Dias 0 with Saldo 0 passes and Dias 30
				// with Saldo 40 passes. Dias 0 with Saldo 40 throws, and so does Dias 30 with
				// Saldo 0. The NegocioException is shown by the catch below.
				if (!(_Compra.FormaPago.Dias > 0)) {
					if (_Compra.Saldo > 0) {
						throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser = 0.");
					}
				}
				if (_Compra.FormaPago.Dias > 0) {
					if (_Compra.Saldo <= 0) {
						throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser > 0.");
					}
				}
				// When certifications aren't managed, the id is cleared to 0 rather than left as
				// it was.
				if (Variables.Parametros.Gestionar_Certificaciones_Compras.ToUpper().Equals("S")) {
					_Compra.CertificacionId = Convert.ToInt32(cboCertificaciones.SelectedValue.ToString());
				} else {
					_Compra.CertificacionId = 0;
				}
				_Compra.AsignarBodega(bodegaId);
				_Compra.Contabilizar = chkContabilizar.Checked;
				_Compra.Retencion.AsignarNumeracionManual(chkCambiarNumeroRetencion.Checked);
				_Compra.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				_Compra.NumeroReferencia = txtNumeroReferencia.Text.Trim();
				_Compra.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
				_Compra.FechaVencimiento = Convert.ToDateTime(txtFechaVencimiento.Text);
				// Accounting date is forced to the emission date here. GuardarEnMemoria reads it
				// from txtFechaContabilizacion instead.
				_Compra.FechaContabilizacion = _Compra.FechaEmision;
				_Compra.Egreso.Concepto = txtConcepto.Text;
				_Compra.Egreso.PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;
				// Stored as "S" or "N" text, reset to "N" first so an unchecked box clears an
				// earlier "S".
				_Compra.Retencion.RetencionRentaMontoCero = "N";
				if (chkRetencionRentaMontoCero.Checked) {
					_Compra.Retencion.RetencionRentaMontoCero = "S";
				}
				if (cboPuntosEmision.SelectedIndex >= 0) {
					_Compra.Retencion.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
				}
				_Compra.Retencion.TerceroId = _Compra.TerceroId;
				_Compra.Retencion.FechaEmision = Convert.ToDateTime(txtFechaRetencionImpuesto.Text);
				// The retention carries a copy of the purchase reference: the same trimmed serie
				// and autorización, and the NumeroReferencia just assigned above.
				_Compra.Retencion.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				_Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia.Trim();
				_Compra.Retencion.Autorizacion = txtAutorizacionRetencion.Text;
				_Compra.Retencion.Serie = txtSerieRetencion.Text;
				_Compra.Retencion.Numero = Convert.ToInt32(txtNumeroRetencion.Text);
				_Compra.Retencion.AsignarValidarIVA(chkValidarIVA.Checked);
				_Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(_Compra.FechaEmision);
				_Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(_Compra.FechaCaducidadReferencia);
				// Called with 0 and the Egreso's current Monto.
				_Compra.Egreso.AsignarMontoCancelacion(0, _Compra.Egreso.Monto);
				_Compra.SustentoTributarioId = Convert.ToInt32(cboSustentoTributario.SelectedValue.ToString());
				_Compra.TipoComprobanteId = Convert.ToInt32(cboTiposComprobante.SelectedValue.ToString());
				// Written to the shared Variables rather than to _Compra, so it affects whatever
				// later reads Variables.ValidarIdentificacion.
				Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
				// The lot check runs after the fields above are already assigned. Returning here
				// leaves those values on _Compra without confirming it.
				if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S") &&
				    _Compra.DetallePesoProducto) {
					if (Convert.ToInt32(cboOrdenesProduccion.SelectedValue) <= 0) {
						MessageBox.Show("Seleccione un lote...",
						                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
					_Compra.AsignarOrdenProduccion(Convert.ToInt32(cboOrdenesProduccion.SelectedValue));
				}
				// Numbering and confirmation happen only after every check and assignment.
				// OkReturn is set before Close so the caller sees it once ShowDialog returns.
				_Compra.AsignarNumeroDocumento();
				_Compra.AsignarConfirmada(true);
				OkReturn = true;
				Close();
			} catch (Exception e) {
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Keeps the entered values without any validation, for when the user cancels but wants to
		/// keep the edits. Any conversion error is shown, stops the copying partway and is passed on
		/// to the caller.
		/// Retencion.Guardar is set only on this path.
		/// </summary>
		private void GuardarEnMemoria()
		{
			try {
				_Compra.Contabilizar = chkContabilizar.Checked;
				_Compra.Retencion.AsignarNumeracionManual(chkCambiarNumeroRetencion.Checked);
				// Reference fields go through the Asignar methods here, while Aceptar sets the
				// properties directly.
				_Compra.AsignarSerieReferencia(txtSerieReferencia.Text.Trim());
				_Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text.Trim());
				_Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text.Trim());
				_Compra.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
				_Compra.FechaVencimiento = Convert.ToDateTime(txtFechaVencimiento.Text);
				_Compra.FechaContabilizacion = Convert.ToDateTime(txtFechaContabilizacion.Text);
				_Compra.Egreso.Concepto = txtConcepto.Text;
				_Compra.Egreso.PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;
				// Unlike Aceptar, this reads the combo with no selection check.
				_Compra.Retencion.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
				_Compra.Retencion.TerceroId = _Compra.TerceroId;
				_Compra.Retencion.FechaEmision = Convert.ToDateTime(txtFechaRetencionImpuesto.Text);
				_Compra.Retencion.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				_Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia.Trim();
				_Compra.Retencion.Autorizacion = txtAutorizacionRetencion.Text;
				_Compra.Retencion.Serie = txtSerieRetencion.Text;
				_Compra.Retencion.Numero = Convert.ToInt32(txtNumeroRetencion.Text);
				_Compra.Retencion.Guardar = true;
				_Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(_Compra.FechaEmision);
				_Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(_Compra.FechaCaducidadReferencia);
				_Compra.Egreso.AsignarMontoCancelacion(0, _Compra.Egreso.Monto);
				_Compra.SustentoTributarioId = Convert.ToInt32(cboSustentoTributario.SelectedValue.ToString());
				// The purchase is marked confirmed even on this unchecked path, but OkReturn is
				// not set.
				_Compra.AsignarConfirmada(true);
			} catch (Exception e) {
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Rethrown after the message so btnCancelar_Click can keep the dialog open.
				throw;
			}
		}

		/// <summary>
		/// Assigns the chosen account to the payment row that is current in the grid. The first
		/// account returned by Consultar is used, so an empty result fails on the [0] index and is
		/// reported by the catch.
		/// </summary>
		private void AsignarCuentaCancelacion(int cuentaContableId)
		{
			try {
				List<CuentaContable> cuentasContables = CuentasContables.Get().Consultar(cuentaContableId);
				_Compra.Egreso.AsignarCuentaContableCancelacion(grdDetalleCancelacion.CurrentRow.Index,
				                                                cuentasContables[0], null, null);
				// ResetBindings(false) refreshes the grid's values from the list without a schema
				// change. The focus then moves to the amount cell of the last row.
				_BindingSourceDetalleCancelacion.ResetBindings(false);
				grdDetalleCancelacion.CurrentCell = grdDetalleCancelacion.Rows[_Compra.Egreso.DetalleCancelacion.Count - 1].Cells["grcmontocancelacion"];
				grdDetalleCancelacion.Focus();
			} catch (Exception e) {
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Adds a payment row to the Egreso using the current txtConcepto text.
		/// ConsultarDetalleEgreso then reloads the grid, and the amount cell of the new last row
		/// becomes current.
		/// </summary>
		private void AgregarTipoCancelacion(string tipo, string concepto)
		{
			_Compra.Egreso.AgregarTipoCancelacion(tipo, txtConcepto.Text);
			ConsultarDetalleEgreso();
			grdDetalleCancelacion.CurrentCell = grdDetalleCancelacion.Rows[_Compra.Egreso.DetalleCancelacion.Count - 1].Cells["grcMontoCancelacion"];
			grdDetalleCancelacion.Focus();
		}
		
		/// <summary>
		/// Two dialogs run in sequence: a payment type chooser opened with NOTA_CREDITO, then a
		/// debit-side account chooser. The account dialog appears only when a type was chosen.
		/// AsignarCuentaCancelacion works on the current row, which AgregarTipoCancelacion has just
		/// moved to the new last row.
		/// </summary>
		private void AgregarCancelacion()
		{
			frmConsultaTipoCancelacion frm = new frmConsultaTipoCancelacion(Constantes.DOCUMENTOS.NOTA_CREDITO);
			frm.ShowDialog();
			if (frm.OkReturn) {
				AgregarTipoCancelacion(frm.ValReturn.ToString(), txtConcepto.Text);
				Negocio.Winforms.frmConsultaCuentasContable formCuentaContable =
					new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Debe);
				formCuentaContable.ShowDialog();
				if (formCuentaContable.OkReturn) {
					AsignarCuentaCancelacion(Convert.ToInt32(formCuentaContable.ValReturn));
				}
				// Each dialog is disposed after use, whether or not the user confirmed.
				formCuentaContable.Dispose();
			}
			frm.Dispose();
		}
		
		private void ConfigurarMotivosMovimientoCaja()
		{
			
		}
		
		/// <summary>
		/// Copies the purchase totals, references, dates and concept into the form, then reloads
		/// the payment detail grid. Any exception is shown rather than passed on.
		/// </summary>
		private void ConfigurarDatosCompra()
		{
			try {
				// Tag is false during the assignments below and set back to true after them. Code
				// that reads txtMontoEfectivo.Tag while these boxes change sees false.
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
				// Egreso.ObtenerValor with 1 and 2 supplies the efectivo and cheque amounts.
				txtMontoEfectivo.Text = _Compra.Egreso.ObtenerValor(1).ToString();
				txtMontoCheque.Text = _Compra.Egreso.ObtenerValor(2).ToString();
				txtSaldo.Text = _Compra.Saldo.ToString();
				txtConcepto.Text = _Compra.Concepto;
				txtMontoEfectivo.Tag = true;
				// The labels copy the text boxes after they are filled, so both show the same
				// formatted values.
				lblEfectivo.Text = txtMontoEfectivo.Text;
				lblCheque.Text = txtMontoCheque.Text;
				lblSaldo.Text = txtSaldo.Text;
				// Only new purchases that carry per-product weights get the configured tax support
				// preselected, and only when the parameter is above 0.
				if (_Compra.Modo.Equals(Modo.Creacion)) {
					if (_Compra.DetallePesoProducto) {
						if (!String.IsNullOrEmpty(Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas.ToString())) {
							if (Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas > 0) {
								cboSustentoTributario.SelectedValue = Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas;
							}
						} else {
							cboSustentoTributario.SelectedValue = 0;
						}
					}
				}
				ConsultarDetalleEgreso();
			} catch (Exception e) {
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// ConfigurarDatosCompra runs even when the method dialog is cancelled, so the form always
		/// refreshes from _Compra.
		/// </summary>
		void mnuAgregar_Click(object sender, EventArgs e)
		{
			frmConsultaMetodosPago f = new frmConsultaMetodosPago();
			f.ShowDialog();
			if (f.OkReturn) {
				ConfigurarMetodoPago(Convert.ToInt32(f.ValReturn));
			}
			f.Dispose();
			ConfigurarDatosCompra();
		}
		
		void mnuEliminar_Click(object sender, EventArgs e)
		{
			EliminarTipoPago();
		}
		
		void btnCancelar_Click(object sender, EventArgs e)
		{
			// Yes, the default, keeps the edits in memory and, if that succeeds, closes the dialog.
			// No leaves the dialog open with nothing changed.
			string message = MessageBox.Show("Si cancela esta acción todos los datos modificados se borrarán ¿Desea guardar los datos en memoria?",
			                                 Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
			                                 MessageBoxDefaultButton.Button1).ToString();
			if (message == "No") {
				
			} else {
				// A failure in GuardarEnMemoria has already been shown there. Returning here skips
				// the success message and keeps the dialog open.
				try {
					GuardarEnMemoria();
				} catch (Exception) {
					return;
				}
				// The message tells the user that the income-tax retention detail is not kept and
				// will be recalculated.
				MessageBox.Show("Todos los datos modificados se guardaron en memoria, excepto el detalle de retención de impuesto a la renta porque el sistema lo recalculará nuevamente.",
				                Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Close();
			}
		}

		/// <summary>
		/// Aceptar catches its own exceptions. This handler shows any error that still escapes it.
		/// </summary>
		void BtnAceptarClick(object sender, EventArgs e)
		{
			try {
				Aceptar();
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		#endregion
	}
}

/*
 * Validates and saves the payment, withholding and tax data that this modal form edits on the
 * purchase held in _Compra. Aceptar checks the fields one at a time and returns early with a
 * message on the first failure. When all checks pass, it copies the fields into the purchase, its
 * withholding (Retencion) and its payment (Egreso), confirms the purchase, sets OkReturn and
 * closes. GuardarEnMemoria copies the same fields without any checks when the user cancels but
 * keeps the data. ConfigurarDatosCompra fills the boxes from _Compra. The cancellation helpers add
 * a cancellation row through two dialogs and then give that row an account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema.Calculos;
using Ixmezo.Entidades.Tipos;
using Pandora.Configuracion.Extensions;
using Ixmezo.Winforms.Configuracion.Lectura;
using Ixmezo.Winforms.Configuracion.Escritura;


namespace Ixmezo.Winforms.CS.Compras
{
	public partial class frmEdicionMetodosPagoCompra : Ixmezo.Winforms.Formularios.Modal
	{
		private void Aceptar()
		{
			try
			{
				// bodegaId stays 0 unless products are received and a warehouse is picked.
				// AsignarBodega receives it in every case.
				int bodegaId = 0;

				// Valido
				if (String.IsNullOrEmpty(cboSustentoTributario.Text))
				{
					MessageBox.Show("Seleccione un sustento tributario...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}

				//Validación de Identificación
				if (_Compra.DocumentoId == (int)Constantes.DOCUMENTOS.Liquidacion_de_Compra)
				{
					// The parameter is compared without regard to case, so "s" also turns on
					// ValidarTercero. It runs before TerceroValidado is read on the next check.
					if (Variables.Parametros.Validar_Automaticamente_Identificacion_Liquidacion_Compra.ToUpper().Equals("S"))
					{
						_Compra.ValidarTercero();
					}

					if (_Compra.TerceroValidado == false)
					{
						// "ESTRICTA" blocks saving outright. Any other value only asks the user,
						// with No as the default button (Button2).
						if (Variables.Parametros.Tipo_Validacion_Identificacion_Liquidacion_Compra.ToUpper().Equals("ESTRICTA"))
						{
							var result = MessageBox.Show("El tercero aún no ha sido validado.", Variables.TituloAplicacion,
								MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1).ToString();

							return;
						}
						else
						{
							var result = MessageBox.Show("El tercero aún no ha sido validado. ¿Desea continuar?", Variables.TituloAplicacion,
								MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();

							// DialogResult.ToString() gives "No" when the user picks No, so this
							// string comparison matches that button.
							if (result == "No")
							{
								return;
							}
						}
					}

				}

				//Validación de Fechas

				Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaVencimiento.Text),
					"Error en el formato de fecha de vencimiento.");

				// Convert.ToDateTime throws on text it cannot parse, and that exception lands in
				// the catch at the end of Aceptar before the validator runs.
				Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaCaducidadReferencia.Text),
					"Error en el formato de fecha de caducidad.");

				//Validación de Autorización

				Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionReferencia.Text);

				//Validación de Número de Serie

				Sistema.Validaciones.Serie.Get().Validar(txtSerieReferencia.Text,
					"Error en el formato de número de serie de la compra.");

				Sistema.Validaciones.Serie.Get().Validar(txtSerieRetencion.Text,
					"Error en el formato de número de serie de la retención.");


				//Validación de Número de Autorización

				Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionRetencion.Text,
					"Error en el formato de número de autorización de la retención");

				// The series prompt is skipped entirely when this XML file exists in the
				// application folder. Otherwise it applies only when DocumentoId is 9 and the
				// emission point does not have LiquidacionElectronica set to "S".
				if (!(System.IO.File.Exists(System.IO.Path.Combine(Variables.PathAplicacion, "ValidacionSerieLiquidacionCompra.xml"))))
				{
					if (_Compra.DocumentoId == 9)
					{
						if (!(_Compra.PuntoEmision.LiquidacionElectronica.ToUpper().Equals("S")))
						{
							if (!(txtSerieReferencia.Text.Equals("001001")))
							{
								string answer = System.Windows.Forms.MessageBox.Show("La serie de la liquidación NO es igual a '001001'. " + Environment.NewLine +
									"Es posible que por motivos de actualización la serie de la liquidación deba ser configurada nuevamente. " + Environment.NewLine + Environment.NewLine +
									"Si ya no desea ver este mensaje por favor comuníquese al número 0990000000. " + Environment.NewLine + Environment.NewLine + "¿De todas formas desea guardar la liquidación de compra?",
									Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString();

								// The dialog defaults to No, so pressing Enter cancels the save.
								if (answer == "No") return;

							}
						}
					}
				}

				// This check applies only to non-electronic Factura and Nota_de_Venta documents.
				// For example, emission on 15 March with caducidad on 10 March blocks saving,
				// while equal dates pass.
				if (Convert.ToDateTime(txtFechaCaducidadReferencia.Text) < _Compra.FechaEmision && (_Compra.CompraElectronica == false)
					&& (_Compra.DocumentoId == (int)Constantes.DOCUMENTOS.Factura || _Compra.DocumentoId == (int)Constantes.DOCUMENTOS.Nota_de_Venta))
				{
					MessageBox.Show("[COMPRA] La fecha de caducidad debe ser mayor o igual a la fecha de emisión. Si desea predeterminar esta fecha consulte al proveedor [" + _Compra.Tercero.Nombre + "] y modifique la fecha de caducidad." +
						"", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// The same date rule applies to non-electronic Liquidacion_de_Compra, with a
				// message that points to the numbering window instead of the supplier.
				if (Convert.ToDateTime(txtFechaCaducidadReferencia.Text) < _Compra.FechaEmision && (_Compra.CompraElectronica == false) && _Compra.DocumentoId == (int)Constantes.DOCUMENTOS.Liquidacion_de_Compra)
				{
					MessageBox.Show("[COMPRA] La fecha de caducidad debe ser mayor o igual a la fecha de emisión. Si desea predeterminar esta fecha puede hacerlo en la ventana de /Sistem/Edición/Numeración de Documentos.", Variables.TituloAplicacion,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// RecibirProductos is set before CalcularSaldo runs. The checks at 128 and 209
				// read the state these two calls leave.
				_Compra.AsignarRecibirProductos(chkRecibirProductos.Checked);
				_Compra.CalcularSaldo();

				if (_Compra.RecibirProductos)
				{
					// A SelectedIndex of -1 means nothing is selected, so bodegaId stays 0 and the
					// check below rejects it.
					if (!(cboBodegas.SelectedIndex < 0)) bodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
						
					if (!(bodegaId > 0))
					{
						MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
				}

				//Validar Retención
				Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaRetencionImpuesto.Text),
					"Error en el formato de fecha de la retención.");

				Sistema.Validaciones.Autorizacion.Get().Validar(txtAutorizacionRetencion.Text,
					"Error en el formato de retención de la retención.");

				// With no selection, the PuntoEmisionId already stored in Retencion is checked as
				// is, so an earlier value above 0 still passes.
				if (!(cboPuntosEmision.SelectedIndex < 0)) _Compra.Retencion.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);

				if (!(_Compra.Retencion.PuntoEmisionId > 0))
				{
					MessageBox.Show("Seleccione un punto de emisión...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cboPuntosEmision.Focus();
					return;
				}

				//Validar referencia
				if (String.IsNullOrEmpty(txtAutorizacionReferencia.Text))
				{
					MessageBox.Show("Ingrese el número de autorización de la referencia.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				if (String.IsNullOrEmpty(txtSerieReferencia.Text.Trim()))
				{
					MessageBox.Show("Ingrese la serie del número de la referencia.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// The length is measured on the untrimmed text. "001001" passes, and a 5-digit
				// series with one leading space would also count as 6.
				if (!(txtSerieReferencia.Text.Length == 6))
				{
					MessageBox.Show("La serie del número de referencia debe tener 6 dígitos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtSerieReferencia.Focus();
					return;
				}

				if (String.IsNullOrEmpty(txtNumeroReferencia.Text.Trim()))
				{
					MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// Non-numeric or overflowing text throws here and is shown by the outer catch. "0"
				// or a negative number shows the message instead.
				if (!(Convert.ToInt32(txtNumeroReferencia.Text) > 0))
				{
					MessageBox.Show("Ingrese el número del documento de compra.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				//Validar retención
				if (String.IsNullOrEmpty(txtNumeroRetencion.Text.Trim()))
				{
					MessageBox.Show("Ingrese el número de la retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				else
				{
					// The same rule applies to the withholding number: it must be present, numeric
					// and above 0.
					if (!(Convert.ToInt32(txtNumeroRetencion.Text) > 0))
					{
						MessageBox.Show("Ingrese el número de la retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}

				if (String.IsNullOrEmpty(txtConcepto.Text))
				{
					MessageBox.Show("Ingrese el concepto del pago.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					txtConcepto.Focus();
					return;
				}

				// CalculoSaldo and MensajeCalculoSaldo are the results of the CalcularSaldo call
				// at 126.
				if (!_Compra.CalculoSaldo)
				{
					MessageBox.Show(_Compra.MensajeCalculoSaldo, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}

				// In edit mode a payment form with Dias above 0 is required before the balance
				// rules below are checked.
				if (_Compra.Modo.Equals(Sistema.Modo.Editar))
				{
					if (!(_Compra.FormaPago.Dias > 0))
					{
						MessageBox.Show("[COMPRA] Para modificar una compra debe seleccionar una forma de pago a crédito y no deben existir pagos...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}

				// A payment form with Dias of 0 or less requires Saldo ≤ 0. One with Dias above 0
				// requires Saldo > 0. For example, Dias 30 with Saldo 0 throws, and Dias 0 with
				// Saldo 12.50 also throws. Both exceptions reach the outer catch.
				if (!(_Compra.FormaPago.Dias > 0))
				{
					if (_Compra.Saldo > 0) throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser = 0.");
				}

				if (_Compra.FormaPago.Dias > 0)
				{
					if (_Compra.Saldo <= 0) throw new NegocioException("[COMPRA] Según la forma de pago el saldo debe ser > 0.");
				}

				// When certification management is off, CertificacionId is reset to 0 whatever the
				// combo shows.
				if (Variables.Parametros.Gestionar_Certificaciones_Compras.ToUpper().Equals("S"))
				{
					_Compra.CertificacionId = Convert.ToInt32(cboCertificaciones.SelectedValue.ToString());
				}
				else
				{
					_Compra.CertificacionId = 0;
				}

				// From here on the validated fields are copied into the purchase.
				// FechaContabilizacion is taken from FechaEmision, not from
				// txtFechaContabilizacion as GuardarEnMemoria does.
				_Compra.AsignarBodega(bodegaId);
				_Compra.Contabilizar = chkContabilizar.Checked;
				_Compra.Retencion.AsignarNumeracionManual(chkCambiarNumeroRetencion.Checked);
				_Compra.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				_Compra.NumeroReferencia = txtNumeroReferencia.Text.Trim();
				_Compra.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
				_Compra.FechaVencimiento = Convert.ToDateTime(txtFechaVencimiento.Text);
				_Compra.FechaContabilizacion = _Compra.FechaEmision;
				_Compra.Egreso.Concepto = txtConcepto.Text;
				_Compra.Egreso.PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;
				_Compra.Retencion.RetencionRentaMontoCero = "N";
				// RetencionRentaMontoCero is "N" unless the checkbox is ticked, in which case it
				// is "S".
				if (chkRetencionRentaMontoCero.Checked) _Compra.Retencion.RetencionRentaMontoCero = "S";
				// This overwrites the emission point set in the check above with the same
				// selection. If nothing is selected, the existing value is kept.
				if (!(cboPuntosEmision.SelectedIndex < 0)) _Compra.Retencion.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
				_Compra.Retencion.TerceroId = _Compra.TerceroId;
				_Compra.Retencion.FechaEmision = Convert.ToDateTime(txtFechaRetencionImpuesto.Text);
				_Compra.Retencion.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				// This reads _Compra.NumeroReferencia, so it depends on the assignment at 248
				// having run first.
				_Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia.Trim();
				_Compra.Retencion.Autorizacion = txtAutorizacionRetencion.Text;
				_Compra.Retencion.Serie = txtSerieRetencion.Text;
				_Compra.Retencion.Numero = Convert.ToInt32(txtNumeroRetencion.Text);
				_Compra.Retencion.AsignarValidarIVA(chkValidarIVA.Checked);
				// The withholding takes its reference dates from the purchase's emission date and
				// from the caducidad date assigned at 249.
				_Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(_Compra.FechaEmision);
				_Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(_Compra.FechaCaducidadReferencia);
				_Compra.Egreso.AsignarMontoCancelacion(0, _Compra.Egreso.Monto);
				_Compra.SustentoTributarioId = Convert.ToInt32(cboSustentoTributario.SelectedValue.ToString());
				_Compra.TipoComprobanteId = Convert.ToInt32(cboTiposComprobante.SelectedValue.ToString());
				// This setting is written to the shared Variables, not to the purchase, so it
				// outlasts this form.
				Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;

				// The lot check runs after every field has been copied. A return here leaves
				// _Compra filled but not confirmed.
				if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S") && _Compra.DetallePesoProducto)
				{
					if (!(Convert.ToInt32(cboOrdenesProduccion.SelectedValue) > 0))
					{
						MessageBox.Show("Seleccione un lote...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
				}

				// Only this path, after every check, assigns the document number and confirms the
				// purchase. OkReturn tells the caller the form was accepted.
				_Compra.AsignarNumeroDocumento();
				_Compra.AsignarConfirmada(true);
				OkReturn = true;
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Guarda en memoria todos los datos entrados en el formulario por el usuario.
		/// Es decir parcialmente hasta este momento
		/// </summary>
		private void GuardarEnMemoria()
		{
			// No validation runs here. A failed conversion stops the copy part way through, with
			// the earlier fields already written, and shows the error.
			try
			{

				_Compra.Contabilizar = chkContabilizar.Checked;
				_Compra.Retencion.AsignarNumeracionManual(chkCambiarNumeroRetencion.Checked);
				// The reference fields go through the Asignar setters here, where Aceptar assigns
				// the properties directly.
				_Compra.AsignarSerieReferencia(txtSerieReferencia.Text.Trim());
				_Compra.AsignarAutorizacioReferencia(txtAutorizacionReferencia.Text.Trim());
				_Compra.AsignarNumeroReferencia(txtNumeroReferencia.Text.Trim());
				_Compra.FechaCaducidadReferencia = Convert.ToDateTime(txtFechaCaducidadReferencia.Text);
				_Compra.FechaVencimiento = Convert.ToDateTime(txtFechaVencimiento.Text);
				// Unlike Aceptar, the accounting date comes from its own text box.
				_Compra.FechaContabilizacion = Convert.ToDateTime(txtFechaContabilizacion.Text);
				_Compra.Egreso.Concepto = txtConcepto.Text;
				_Compra.Egreso.PuntoEmisionId = Variables.PuntoEmision.PuntoEmisionId;
				// The combo value is read without checking for a selection, so an empty combo ends
				// in the catch below.
				_Compra.Retencion.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
				_Compra.Retencion.TerceroId = _Compra.TerceroId;
				_Compra.Retencion.FechaEmision = Convert.ToDateTime(txtFechaRetencionImpuesto.Text);
				_Compra.Retencion.SerieReferencia = txtSerieReferencia.Text.Trim();
				_Compra.Retencion.AutorizacionReferencia = txtAutorizacionReferencia.Text.Trim();
				_Compra.Retencion.NumeroReferencia = _Compra.NumeroReferencia.Trim();
				_Compra.Retencion.Autorizacion = txtAutorizacionRetencion.Text;
				_Compra.Retencion.Serie = txtSerieRetencion.Text;
				_Compra.Retencion.Numero = Convert.ToInt32(txtNumeroRetencion.Text);
				// Retencion.Guardar is set only on this path; Aceptar does not touch it.
				_Compra.Retencion.Guardar = true;
				_Compra.Retencion.FechaEmisionReferencia = Convert.ToDateTime(_Compra.FechaEmision);
				_Compra.Retencion.FechaCaducidadReferencia = Convert.ToDateTime(_Compra.FechaCaducidadReferencia);
				_Compra.Egreso.AsignarMontoCancelacion(0, _Compra.Egreso.Monto);
				_Compra.SustentoTributarioId = Convert.ToInt32(cboSustentoTributario.SelectedValue.ToString());
				// The purchase is confirmed here without the document number that Aceptar assigns.
				_Compra.AsignarConfirmada(true);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Asigna la cuenta contable a la cancelacion del egreso
		/// </summary>
		/// <param name="cuentaContableId">Id de la cuenta de cancelación escogida por el usuario.</param>
		private void AsignarCuentaCancelacion(int cuentaContableId)
		{
			try
			{
				List<CuentaContable> cuentas;

				// Only the first account returned is used. An empty list throws on cuentas[0], and
				// the catch reports it.
				cuentas = Sistema.CuentasContables.Get().Consultar(cuentaContableId);
				// The account goes to the grid row that is current. AgregarTipoCancelacion has
				// just made that the newly added last row.
				_Compra.Egreso.AsignarCuentaContableCancelacion(grdDetalleCancelacion.CurrentRow.Index, cuentas[0], null, null);
				// ResetBindings makes the grid show the changed cancellation detail before the
				// cell is moved.
				_BindingSourceDetalleCancelacion.ResetBindings(false);
				this.grdDetalleCancelacion.CurrentCell = grdDetalleCancelacion.Rows[_Compra.Egreso.DetalleCancelacion.Count - 1].Cells["grcmontocancelacion"];
				grdDetalleCancelacion.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The new type is added to Egreso with the form's concept text, and the grid is reloaded.
		/// The cursor is then placed on the amount cell of the last row, which is the row just
		/// added.
		/// </summary>
		private void AgregarTipoCancelacion(string tipo, string concepto)
		{
			_Compra.Egreso.AgregarTipoCancelacion(tipo, txtConcepto.Text);
			ConsultarDetalleEgreso();
			this.grdDetalleCancelacion.CurrentCell = grdDetalleCancelacion.Rows[_Compra.Egreso.DetalleCancelacion.Count - 1].Cells["grcMontoCancelacion"];
			grdDetalleCancelacion.Focus();
		}

		private void AgregarCancelacion()
		{
			// The account dialog opens only after a cancellation type is chosen, and it lists
			// Haber accounts. Dismissing it leaves the new row without an account.
			Contabilidad.frmConsultaTipoCancelacion consultaTipoCancelacion = new Contabilidad.frmConsultaTipoCancelacion(Constantes.DOCUMENTOS.Liquidacion_de_Compra);
			consultaTipoCancelacion.ShowDialog();

			if (consultaTipoCancelacion.OkReturn)
			{
				this.AgregarTipoCancelacion(consultaTipoCancelacion.ValReturn.ToString(), txtConcepto.Text);

				Negocio.Winforms.frmConsultaCuentasContable consultaCuentasContable = new Negocio.Winforms.frmConsultaCuentasContable(0, null, GeneroCuentaContable.Haber);
				consultaCuentasContable.ShowDialog();

				if (consultaCuentasContable.OkReturn)
				{
					AsignarCuentaCancelacion(Convert.ToInt32(consultaCuentasContable.ValReturn));
				}
			}
		}


		private void ConfigurarMotivosMovimientoCaja()
		{

		}


		/// <summary>
		/// Configura los datos de la compra, forma de pago..
		/// </summary>
		private void ConfigurarDatosCompra()
		{
			try
			{
				// Tag is false while the boxes are being filled and is set back to true after, so
				// any code that reads it can tell a fill is in progress.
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
				txtMontoEfectivo.Text = _Compra.Egreso.ObtenerValor(1).ToString();
				txtMontoCheque.Text = _Compra.Egreso.ObtenerValor(2).ToString();
				txtSaldo.Text = _Compra.Saldo.ToString();
				txtConcepto.Text = _Compra.Concepto;
				txtMontoEfectivo.Tag = true;
				// The labels copy the text boxes after they are filled, so they show the same
				// amounts.
				lblEfectivo.Text = txtMontoEfectivo.Text;
				lblCheque.Text = txtMontoCheque.Text;
				lblSaldo.Text = txtSaldo.Text;
				// Only new purchases with DetallePesoProducto get the agricultural sustento
				// default, and only when that parameter is above 0.
				if (_Compra.Modo.Equals(Sistema.Modo.Nuevo))
				{
					if (_Compra.DetallePesoProducto)
					{
						if (!String.IsNullOrEmpty(Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas.ToString()))
						{
							if (Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas > 0)
							{
								cboSustentoTributario.SelectedValue = Variables.Parametros.Sustento_Tributario_Compra_Productos_Agricolas;
							}
						}
						else
						{
							cboSustentoTributario.SelectedValue = 0;
						}
					}
				}
				ConsultarDetalleEgreso();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		//********************************************************** Eventos
		private void mnuAgregar_Click(object sender, EventArgs e)
		{
			Winforms.Compras.frmConsultaMetodosPago frmConsultaMetodosPago = new Winforms.Compras.frmConsultaMetodosPago();
			frmConsultaMetodosPago.ShowDialog();

			// Only the ConfigurarMetodoPago call depends on OkReturn. ConfigurarDatosCompra on the
			// next line refreshes the form whether or not a method was chosen.
			if(frmConsultaMetodosPago.OkReturn)
			ConfigurarMetodoPago(Convert.ToInt32(frmConsultaMetodosPago.ValReturn));
			ConfigurarDatosCompra();

		}

		private void mnuEliminar_Click(object sender, EventArgs e)
		{
			EliminarTipoPago();
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			// Yes is the default button. Answering No returns without saving, and the form stays
			// open.
			string answer = MessageBox.Show("Si cancela esta acción todos los datos modificados se borrarán ¿Desea guardar los datos en memoria?", Variables.TituloAplicacion,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

			if (answer == "No")
			{
				return;
			}

			// GuardarEnMemoria handles its own exceptions, so the message and Close below follow
			// even when it stopped early.
			GuardarEnMemoria();

			MessageBox.Show("Todos los datos modificados se guardaron en memoria, excepto el detalle de retención de impuesto a la renta porque el sistema lo recalculará nuevamente.", Variables.TituloAplicacion,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

			this.Close();
		}

		private void BtnAceptarClick(object sender, EventArgs e)
		{
			// On success Aceptar closes the form itself. On failure it returns and the form stays
			// open for correction.
			try {
				Aceptar();
			}
			catch(Exception ex) {
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}

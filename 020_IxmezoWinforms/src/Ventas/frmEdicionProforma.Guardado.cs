/*
 * Validates and saves the quote held in _Proforma, can then turn it into a sales invoice or sales
 * note, prints the result, and handles the form's field, detail-grid and product-picker events.
 * Guardar is the centre: it is reached from mnuGuardar_Click, or from mnuConvertirFactura_Click
 * after that handler sets GuardarFactura. Guardar copies the combo choices into _Proforma, checks
 * them in a fixed order, asks for confirmation, stores the quote and, when a conversion flag is
 * set, builds the sale from the stored quote's id. It then prints and resets the window through
 * ConfigurarCampos(0). The handlers share form state: the IsDoubleClick and Editando flags, the
 * Cancel and OkReturn results, and the _PuntosEmision, _FormasPago and _Productos lists, each read
 * at the index selected in its combo or grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio;
using Ixmezo.Reportes;
using PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
	public partial class frmEdicionProforma : Edicion
	{
		#region "Métodos y funciones"

		/// <summary>
		/// Re-edits the series of the product in the detail grid's current row. It needs the
		/// warehouse of the selected emission point and the selected price list, and stops with a
		/// message when either id is 0 or less. _PuntosEmision is read at the combo's
		/// SelectedIndex, so that list must be in the same order as the combo items.
		/// </summary>
		private void EditarSeriesProducto()
		{
			try
			{
				int bodegaId = 0;
				int listaVentaId = 0;

				if (cboPuntosEmision.SelectedIndex >= 0)
					bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return;
				}

				if (cboListasVenta.SelectedIndex >= 0)
					listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

				if (listaVentaId <= 0)
				{
					MessageBox.Show("Seleccione una lista de venta.");
					return;
				}

				// The emission date is validated before any edit. Text that cannot be parsed makes
				// Convert.ToDateTime throw, and the catch below shows that error.
				Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

				_Proforma.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId);

                // Totals are recomputed after the edit so the footer matches the changed detail.
                MostrarTotal();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Permite dar el orden de los foco de ingreso en los controles del cliente y del vendedor
		/// </summary>
		/// <param name="orden">El orden de ingreso</param>
		private void SettingFocus(int orden)
		{
			// Any orden other than 1 or 2 sets no focus at all.
			try
			{
				#region "Cliente"
				if (orden.Equals(1))
				{
					if (Variables.Parametros.Foco_Cliente_Factura == 0)//Verdadero para que tome como primer foco al codigo
					{
					}
					if (Variables.Parametros.Foco_Cliente_Factura == 1)//Verdadero para que tome como primer foco a la identificacion
					{
						txtIdentificacion.Focus();
					}
					if (Variables.Parametros.Foco_Cliente_Factura == 2)//Verdadero para que tome como primer foco al nombre
					{
						txtNombreCliente.Focus();
					}
				}
				#endregion
				#region "Vendedor"
				if (orden.Equals(2))
				{
					if (Variables.Parametros.Foco_Vendedor_Factura == 0)//Verdadero para que tome como primer foco al codigo
					{
						txtCodigoVendedor.Focus();
					}
					if (Variables.Parametros.Foco_Vendedor_Factura == 1)//Verdadero para que tome como primer foco al nombre
					{
						txtNombreVendedor.Focus();
					}
				}
				#endregion
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Permite obtener del vendedor el id
		/// </summary>
		/// <param name="cadbus">El id</param>
		/// <param name="orden">El orden de la busqueda</param>
		private void BuscarVendedor(string cadbus, int orden, bool tab)
		{
			try
			{
				// The switch picks the lookup: 0 looks up by numeric id, so Convert.ToInt32 throws
				// on non-numeric text; 1 searches by vendor code; 2 searches by name.
				Tercero vendedor = new Tercero();
				switch (orden)
				{
					case 0: vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus)); break;
					case 1: vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus); break;
					case 2: vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike((TipoTercero)3, cadbus); break;
				}
				List<Ixmezo.Entidades.TerceroVendedor> terceroVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(vendedor.TerceroId);
				// Only the first vendor record of the found person is used. When there is none,
				// the id and both text boxes keep their earlier values.
				if (terceroVendedor.Count > 0)
				{
					Ixmezo.Entidades.TerceroVendedor tv = terceroVendedor[0];
					// The vendor id stored on the quote comes from the vendor record, while the
					// visible name comes from the person found above.
					_Proforma.VendedorId = tv.TerceroId;
					txtCodigoVendedor.Text = tv.Codigo;
					txtNombreVendedor.Text = vendedor.Nombre;

					// With tab set, the cursor is placed in the detail grid so entry can go on
					// there.
					if (tab)
					{
						ConfigurarCursorDetalle(3);
						grdDetalle.Focus();
					}
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Permite configurar los campos de la ventana a poner por defecto con el ingreso de datos del 
		/// tipo de documento, formas de pago,punto de emision, etc
		/// </summary>
		/// <param name="orden">El orden de los campos a configurar</param>
		private void ConfigurarCampos(int orden)
		{
			try
			{
				// orden 0 resets the window for a new quote, 1 loads the default customer and
				// vendor, and 2 shows the loaded _Proforma in the controls.
				if (orden.Equals(0))
				{
					// The quote object is cleared first, so the controls below are reset to match
					// an empty document.
					_Proforma.Limpiar();
					txtSerie.Text = "001001";
					txtNumero.Text = "0";
					txtCodigoTercero.Text = null;
					txtIdentificacion.Text = null;
					txtNombreCliente.Text = null;
					txtCodigoVendedor.Text = null;
					txtNombreVendedor.Text = null;
					txtConcepto.Text = null;
					txtReferencia.Text = null;
					txtPorcentajeDescuento.Text = "0.00";
					txtICE.Text = "0.00";
					txtMiscelaneos.Text = "0.00";
					txtNotas.Text = null;
					// Runs the emission-point selection handler directly, with null event args, so
					// whatever depends on the current point is refreshed as if the user had picked
					// it.
					cboPuntosEmision_SelectionChange(this, null);
					ConfigurarClienteVendedor();
					ConsultarDetalle();
					MostrarTotal();
					// In Add mode the user goes straight to entering lines. Otherwise focus goes
					// to the number box, where Enter loads a stored quote (txtNumero_KeyDown).
					if (_Proforma.Modo == Modo.Add)
					{
						grdDetalle.Focus();
					}
					else
					{
						txtNumero.Focus();
					}
				}
				if (orden.Equals(1))
				{
					_Proforma.TerceroId = 0; _Proforma.VendedorId = 0;
					// Both ids are zeroed first, so a failed lookup leaves them at 0 and Guardar
					// will then refuse to save.
					BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
					BuscarVendedor(txtCodigoVendedor.Text, 4, true);
					ConsultarDetalle();
				}
				if (orden.Equals(2))
				{
					List<Tercero> Terceros = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Proforma.TerceroId);
					// When the quote's customer no longer exists, loading stops after the message
					// and the controls keep their earlier contents.
					if (Terceros.Count <= 0)
					{
						MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					txtFechaEmision.Text = _Proforma.FechaEmision.ToShortDateString();
					txtNumero.Text = _Proforma.Numero.ToString();
					cboPuntosEmision.SelectedValue = _Proforma.PuntoEmisionId;
					cboFormasPago.SelectedValue = _Proforma.FormaPagoId;
					txtPorcentajeDescuento.Text = _Proforma.PorcentajeDescuento.ToString();
					txtImpuesto.Text = _Proforma.IVA.ToString();
					txtMiscelaneos.Text = _Proforma.Miscelaneos.ToString();
					txtNotas.Text = _Proforma.Notas;
					// The stored vendor id is copied before BuscarTercero runs, so the vendor
					// lookup uses the quote's own vendor even if the customer lookup changes
					// _Proforma.VendedorId.
					int vendedorId = _Proforma.VendedorId;
					BuscarTercero(_Proforma.TerceroId.ToString(), 0);
					BuscarVendedor(vendedorId.ToString(), 0, true);
					ConsultarDetalle();
					MostrarTotal();
					// Makes every control bound through _BindingSource re-read its values; false
					// means the list's structure is unchanged.
					_BindingSource.ResetBindings(false);
					grdDetalle.Refresh();
					// The quote's own payment form, price list, concept and reference, after
					// BuscarTercero proposed the customer's.
					cboFormasPago.SelectedValue = _Proforma.FormaPagoId;
					cboListasVenta.SelectedValue = _Proforma.ListaVentaId;
					txtConcepto.Text = _Proforma.Concepto;
					txtReferencia.Text = _Proforma.Referencia;
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Permite mostrar la información detallada del producto en la parte inferior de la ventana
		/// </summary>
		private void MostrarInformacionProducto()
		{
			try
			{
				// The detail list and the grid rows are assumed to share indexes. The label shows
				// the current line's product name only when that line is marked Seleccionado, and
				// is cleared otherwise.
				if (_Proforma.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
				{
					if (_Proforma.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
						lblStatusGrid.Text = _Proforma.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
					else
						lblStatusGrid.Text = null;
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void Guardar()
		{
			try
			{
				int puntoEmisionId    = 0;
				string Texto          = null;

				// Cancel starts false and is set true only when the user declines a confirmation.
				// Callers can then tell a refusal apart from a finished save.
				Cancel = false;
				
				// Totals are recomputed first so the stored quote carries current amounts.
				MostrarTotal();

				if (cboPuntosEmision.SelectedIndex >= 0)
					puntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());

				if (puntoEmisionId <= 0)
				{
					MessageBox.Show("Seleccione un punto de emisión...",
					        Variables.TituloAplicacion,
					        MessageBoxButtons.OK,
					        MessageBoxIcon.Information);
					cboPuntosEmision.Focus();
					return;
				}
				
				// An edit must refer to a stored quote; an id of 0 or less means none was loaded.
				if (_Proforma.Modo == Modo.Edit && _Proforma.ProformaId <= 0)
				{
					MessageBox.Show("Seleccione un documento. ",
									Variables.TituloAplicacion,
									MessageBoxButtons.OK,
									MessageBoxIcon.Error);
					return;
				}

				// Each combo value is written into _Proforma before it is checked, so a value
				// already on the quote still passes when nothing is selected. Checks run in order,
				// and the first failure shows its message, focuses the control and returns.
				if (cboFormasPago.SelectedIndex >= 0)
					_Proforma.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);


				if (_Proforma.FormaPagoId <= 0)
				{
					MessageBox.Show("Ingrese una forma de pago...",
					        Variables.TituloAplicacion,
					        MessageBoxButtons.OK,
					        MessageBoxIcon.Information);
					cboFormasPago.Focus();
					return;
				}
				
				if (cboListasVenta.SelectedIndex >= 0)
					_Proforma.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);

				if (_Proforma.ListaVentaId <= 0)
				{
					MessageBox.Show("Ingrese una lista de venta...",
					        Variables.TituloAplicacion,
					        MessageBoxButtons.OK,
					        MessageBoxIcon.Information);
					cboListasVenta.Focus();
					return;
				}
				
				if (cboFormasPago.SelectedIndex>= 0)
				{
					_Proforma.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
					// The full payment-form object at the same index as the combo is also
					// assigned, so _FormasPago must follow the combo's order.
					_Proforma.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
					_Proforma.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
				}

				if (string.IsNullOrEmpty(_Proforma.FormaPagoId.ToString()))
				{
					MessageBox.Show("Seleccione una forma de pago...",
					        Variables.TituloAplicacion,
					        MessageBoxButtons.OK,
					        MessageBoxIcon.Information);
					cboFormasPago.Focus();
					return;
				}
				
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					// Emission point and warehouse both come from the same _PuntosEmision entry; a
					// point whose warehouse id is 0 or less fails the next check.
					_Proforma.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
					_Proforma.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}

				if (_Proforma.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...",
					        Variables.TituloAplicacion,
					        MessageBoxButtons.OK,
					        MessageBoxIcon.Information);
					cboPuntosEmision.Focus();
					return;
				}
				
				if (string.IsNullOrEmpty(txtFechaEmision.Text))
				{
					MessageBox.Show("Ingrese la fecha...",
					        Variables.TituloAplicacion,
					        MessageBoxButtons.OK,
					        MessageBoxIcon.Information);
					txtFechaEmision.Focus();
					return;
				}
				
				if (_Proforma.TerceroId <= 0)
				{
					MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtNombreCliente.Focus();
					return;
				}
				if (_Proforma.VendedorId <= 0)
				{
					MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtNombreVendedor.Focus();
					return;
				}
				if (string.IsNullOrEmpty(txtConcepto.Text))
				{
					MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
					txtConcepto.Focus();
					return;
				}

				string Mensaje = null;

				MessageBoxIcon Icon = MessageBoxIcon.Information;

				// The question depends on the conversion flags. For either conversion the icon is
				// set to Exclamation, which the assignment after the inner if/else guarantees.
				if (GuardarFactura || GuardarNotaVenta)
				{
					if (GuardarFactura)
					{
						Mensaje = "Antes de convertir esta proforma en [Factura de Venta] se procederá a guardar el documento ¿Desea continuar?";
						Icon = MessageBoxIcon.Exclamation;
					}
					else
					{
						Mensaje = "Antes de convertir esta proforma en [Nota de Venta] se procederá a guardar el documento ¿Desea continuar?";	
					}
					
					Icon = MessageBoxIcon.Exclamation;
				}
				else
				{
					Mensaje = "¿Desea guardar la proforma?";
				}

				Texto = MessageBox.Show(Mensaje,
				                        Ixmezo.Entorno.Variables.TituloAplicacion,
				                        MessageBoxButtons.YesNo,
				                        Icon,
				                        MessageBoxDefaultButton.Button1).ToString();
				// The answer is compared through its text: DialogResult.Yes becomes "Yes", and any
				// other answer cancels.
				if (!Texto.Equals("Yes"))
				{
					Cancel = true;
					return;
				}
	
				
				MessageBox.Show("Proforma guardada satisfactoriamente.",
									Variables.TituloAplicacion,
									MessageBoxButtons.OK,
									MessageBoxIcon.Information);
									
				// The header fields are copied from the controls only after the user has agreed,
				// so a declined save leaves _Proforma's date, concept, reference and notes as they
				// were.
				_Proforma.PuntoEmisionId = puntoEmisionId;
				_Proforma.PuntoEmision = PuntosEmision.Get().Consultar(puntoEmisionId)[0];
                _Proforma.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
				_Proforma.Concepto = txtConcepto.Text;
				_Proforma.Referencia = txtReferencia.Text;
				_Proforma.Notas = txtNotas.Text;
				
				// The store returns the quote's id, which is written back so the conversion and
				// the printing below refer to the stored record.
				_Proforma.ProformaId = Proformas.Get().Guardar(_Proforma);

				int ventaId = 0;
				
				if (GuardarFactura || GuardarNotaVenta)
				{
					// The sale starts as an invoice. Because GuardarNotaVenta is checked last, it
					// decides the type when both flags are set.
					Ixmezo.Negocio.Ventas.Venta venta = new Ixmezo.Negocio.Ventas.Venta((int)DocumentosSistema.FacturaVenta);
					if (GuardarFactura)
					{
						venta = new Ixmezo.Negocio.Ventas.Venta((int)DocumentosSistema.FacturaVenta);
					}
					
					if (GuardarNotaVenta)
					{
						venta = new Ixmezo.Negocio.Ventas.Venta((int)DocumentosSistema.NotaDeVenta);	
					}

					// The sale is built from the stored quote's id, not from the form, so it
					// reflects what was just saved.
					venta.GenerarDesdeProforma(_Proforma.ProformaId);
					venta.AsignarModo(Modo.Add);
					
					// Authorization, series and number are read for this document type and
					// emission point and placed on the sale. They are shown in the payment dialog
					// below, where manual numbering is turned on.
					NumeracionDocumento numeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar(venta.DocumentoId, puntoEmisionId);
					venta.Autorizacion = numeracionDocumento.Autorizacion;
					venta.Serie = numeracionDocumento.Serie;
					venta.Numero = numeracionDocumento.Numero;

					frmEdicionMetodosPagoVenta metodoPago = new frmEdicionMetodosPagoVenta(venta);
					metodoPago.ActivarNumeracionManual();
					metodoPago.ShowDialog();
					
					// When the payment dialog does not return OK, no sale is added and ventaId
					// stays 0.
					if (metodoPago.OkReturn)
					{
						if (GuardarFactura)
						{
							Mensaje = "¿Desea convertir la proforma en [Factura de Venta]?";
						}
						else
						{
							Mensaje = "¿Desea convertir la proforma en [Nota de Venta]?";	
						}
						
						Texto = MessageBox.Show(Mensaje,
										        Variables.TituloAplicacion,
										        MessageBoxButtons.YesNo,
										        MessageBoxIcon.Question,
										        MessageBoxDefaultButton.Button1).ToString();

						// The quote is already stored at this point, so declining here only skips
						// adding the sale.
						if (!Texto.Equals("Yes"))
						{
							Cancel = true;
							return;
						}
						
						// The sale is attached to the quote, and the returned id is used to print
						// it.
						ventaId = Proformas.Get().AgregarVenta(_Proforma.ProformaId, venta);
					}
				}//end if facturar
	
				OkReturn = true;

				// A plain save prints the quote; a conversion prints the sale of the matching
				// document type instead.
				if (!GuardarFactura && !GuardarNotaVenta)
				{
					ImprimirProforma(_Proforma.ProformaId);	
				}
				
				if (GuardarFactura)
				{
					ImprimirVenta((int)DocumentosSistema.FacturaVenta, ventaId);	
				}
				
				if (GuardarNotaVenta)
				{
					ImprimirVenta((int)DocumentosSistema.NotaDeVenta, ventaId);	
				}

				// ConfigurarCampos(0) clears the window for a new quote.
				_Proforma.Modo = Modo.Agregar;
				ConfigurarCampos(0);
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
			finally
			{
				// Both flags are reset however the save ends (done, declined, refused or stopped by
				// a check), so the next plain save or conversion does only what its own command asks.
				GuardarFactura = false;
				GuardarNotaVenta = false;
			}
		}

		/// <summary>
		/// Opens the print window for the quote and waits for it to close. Any exception is
		/// replaced by a fixed message, and its details are not shown.
		/// </summary>
		private void ImprimirProforma(int proformaId)
		{
			try
			{
				frmImpresionComprobante v = new frmImpresionComprobante((int)DocumentosSistema.Proforma, proformaId);
				v.ShowDialog();
			}
			catch (Exception)
			{
				MessageBox.Show("Existe un error en la impresión del documento.",
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Opens the print window for a sale of the given document type. As with the quote, any
		/// error becomes the same fixed message.
		/// </summary>
		private void ImprimirVenta(int documentoId, int ventaId)
		{
			try
			{
				frmImpresionComprobante v = new frmImpresionComprobante(documentoId, ventaId);
				v.ShowDialog();
			}
			catch(Exception)
			{
				MessageBox.Show("Existe un error en la impresión del documento.",
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		#endregion

		#region "Eventos"

		private void mnuConvertirFactura_Click(object sender, EventArgs e)
		{
			// The flag must be set before Guardar runs, because Guardar reads it to pick the
			// conversion path and clears it in its finally block.
			GuardarFactura = true;
			Guardar();
		}

		#region "Campos"

		/// <summary>
		/// Non-numeric or empty text in the number box makes no search.
		/// </summary>
		private void txtNumero_KeyDown(object sender, KeyEventArgs e)
		{
			int numero;
			if (e.KeyData == Keys.Enter && int.TryParse(txtNumero.Text, out numero))
				BuscarProforma((int)DocumentosSistema.Proforma, txtSerie.Text, numero);
		}

		private void btnBuscarCliente_Click(object sender, EventArgs e)
		{
			try
			{
				// The customer chosen in the lookup window is passed on as an id, using lookup
				// order 0.
				frmConsultaTercero consulta = new frmConsultaTercero(0, null, TipoTercero.CLIENTE);
				consulta.ShowDialog();
				if (consulta.OkReturn)
				{
					BuscarTercero(consulta.ValReturn.ToString(),0);
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void btnCalendario_Click(object sender, EventArgs e)
		{
			try
			{
				// The calendar starts from the current text. After the date is assigned to the
				// quote, the detail is reloaded and the totals recomputed.
				txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Proforma.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
				ConsultarDetalle();
				MostrarTotal();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
		#endregion
		#region "Detalle"
		private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
		{
			SettingKeyDownDetalle(e);
		}

		private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			ValidarEntradaCelda(e);
		}

		private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			try
			{
				// When a mouse click has set IsDoubleClick, this edit is cancelled once and the
				// flag cleared, so the click does not open the cell for editing.
				if (IsDoubleClick.Equals(true))
				{
					IsDoubleClick = false;
					e.Cancel = true;
					return;
				}
				Editando = true;
				// Column names are lowercased before comparing, so the designer's casing of
				// grcCodigo or grcNombre does not matter. Starting to edit either column clears
				// the current detail line through LimpiarDetalle.
				if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
				{
					LimpiarDetalle();
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Editando stays true from the start of a cell edit until that edit ends.
			Editando = false;
		}

		#endregion
		#region "Productos"
		private void grdProductos_KeyDown(object sender, KeyEventArgs e)
		{
			SettingKeyDownProductos(e);
		}

		private void mnuGuardar_Click(object sender, EventArgs e)
		{
			Guardar();
		}
		private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				pnlproductos.Visible = false;
				// _Productos is read at the picker's current row, so that list must match the
				// grid's row order.
				AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				// DataGridView reuses its editing controls, so the handler is removed before it is
				// added; otherwise each new edit would add another KeyPress subscription. Removing
				// a handler that is not attached does nothing.
				e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
				e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		#endregion

		private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyData.Equals(Keys.Enter))
				{
					// Enter passes the typed name to BuscarTercero with lookup order 3.
					BuscarTercero(txtNombreCliente.Text, 3);
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void pnlProductos_Leave(object sender, EventArgs e)
		{
			try
			{
				// Leaving the product picker hides it and sends focus back to the detail grid;
				// grdProductos_Leave does the same.
				pnlproductos.Visible = false;
				grdDetalle.Focus();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
		{
			// RowsScrolling records the grid's new scroll position.
			RowsScrolling = e.NewValue;
		}

		private void grdDetalle_Enter(object sender, EventArgs e)
		{
			try
			{
                // The header colours change while the grid has focus, and grdDetalle_Leave
                // restores them.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.White;
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_Leave(object sender, EventArgs e)
		{
			try
			{
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.Silver;
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message,
					Variables.TituloAplicacion,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}

		private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
		{
			// Set on every click and cleared on mouse-up; grdDetalle_CellBeginEdit reads it to
			// cancel a click-started edit.
			IsDoubleClick = true;
		}

		private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
		{
			IsDoubleClick = false;
		}

		private void grdProductos_Leave(object sender, EventArgs e)
		{
			pnlproductos.Visible = false;
			grdDetalle.Focus();
		}

		private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData.Equals(Keys.Enter))
			{
				// Enter searches vendors by name (order 2); tab is true, so a match moves the
				// cursor to the detail grid.
				BuscarVendedor(txtNombreVendedor.Text, 2, true);
			}
		}

		private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyData.Equals(Keys.Enter))
			{
				// Enter searches vendors by code (order 1); as with the name search, a match moves
				// on to the detail grid.
				BuscarVendedor(txtCodigoVendedor.Text, 1, true);
			}
		}

		#endregion
	}
}

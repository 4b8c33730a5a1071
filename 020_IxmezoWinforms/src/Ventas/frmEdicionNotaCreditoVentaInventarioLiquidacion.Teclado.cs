/*
 * Handles the keyboard and cell validation of a credit note's detail grid, writing each change
 * into _NotaCreditoVenta.Detalle at the grid's current row index, so grid rows and Detalle lines
 * must stay in the same order. Function keys open pickers for VAT, sale price, unit of measure and
 * series, store the choice on the line, call MostrarTotal and redraw the grid. ValidarEntradaCelda
 * turns an edited cell into an Orden: 1 searches products by code, 2 by name, 3 accepts a value,
 * and 0 rejects it. One product match is assigned at once, while several fill _Productos and open
 * pnlproductos, whose keys SettingKeyDownProductos handles. ConfigurarCursorDetalle then moves the
 * cursor according to Orden and the Tipo_Desplazamiento_Detalle_Factura parameter, and every
 * method shows its exceptions in a message box.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Controles;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;

namespace Ixmezo.Winforms.Ventas
{
	public partial class frmEdicionNotaCreditoVentaInventarioLiquidacion : Edicion
	{
		/// <summary>
		/// Each action targets grdDetalle.CurrentRow.Index, which is used directly as the Detalle
		/// index; any exception, including one from a missing current row, ends in the error box at
		/// the bottom.
		/// </summary>
		private void SettingKeyDownDetalle(KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Suppressing the key stops the grid's own Enter step to the next row, so only
					// ConfigurarCursorDetalle(2) places the cursor, following the configured
					// scheme.
					e.SuppressKeyPress = true;
					ConfigurarCursorDetalle(2);
				}
				if (e.KeyCode == Keys.F2)
				{
					LimpiarDetalle();
				}
				e.KeyData.Equals((object)Keys.F3);
				if (e.KeyCode == Keys.F4)
				{
					frmConsultaImpuestoValorAgregado frmConsultaImpuestoValorAgregado = new frmConsultaImpuestoValorAgregado();
					frmConsultaImpuestoValorAgregado.ShowDialog();
					if (frmConsultaImpuestoValorAgregado.OkReturn)
					{
						// ValReturn is turned into text and then into an int, so the picker must
						// return a value whose text parses as an integer; MostrarTotal
						// recalculates the totals before the binding reset redraws the grid.
						_NotaCreditoVenta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaImpuestoValorAgregado.ValReturn.ToString()));
						MostrarTotal();
						_BindingSource.ResetBindings(false);
						grdDetalle.Select();
					}
				}
				if (e.KeyData.Equals((object)Keys.F5))
				{
					// EditarSeriesProducto catches its own errors and shows its own messages, so
					// the reset and reselect below run even when no series were changed.
					EditarSeriesProducto();
					_BindingSource.ResetBindings(false);
					grdDetalle.Select();
				}
				e.KeyData.Equals((object)Keys.F6);
				if (e.KeyData.Equals((object)Keys.F7))
				{
					// If Validar throws for the emission date, the catch below reports it and no
					// default quantity is set.
					Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
					if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0 && string.IsNullOrEmpty(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
					{
						_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00m;
					}
				}
				// F8 acts only when the line already holds a product (ProductoId above 0); the
				// warehouse comes from the _PuntosEmision entry at the index selected in
				// cboPuntosEmision.
				if (e.KeyData.Equals((object)Keys.F8) && _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
				{
					int bodegaId = 0;
					if (cboPuntosEmision.SelectedIndex >= 0)
					{
						bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
					}
					if (bodegaId <= 0)
					{
						MessageBox.Show("Seleccione una bodega.");
						// Returning here leaves the line untouched, so no price picker opens
						// without a warehouse.
						return;
					}
					frmConsultaListasVenta frmConsultaListasVenta = new frmConsultaListasVenta(bodegaId, _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
					frmConsultaListasVenta.ShowDialog();
					if (frmConsultaListasVenta.OkReturn)
					{
						// The chosen price is stored through _NotaCreditoVenta for this row, and
						// the totals are refreshed before the grid repaints.
						_NotaCreditoVenta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, Convert.ToDecimal(frmConsultaListasVenta.ValReturn));
						MostrarTotal();
						grdDetalle.Refresh();
					}
				}
				e.KeyData.Equals((object)Keys.F9);
				// F10 needs a product on the line; the warehouse and sale list are checked only
				// after the unit picker returns OK, so cancelling the picker skips both checks.
				if (e.KeyData.Equals((object)Keys.F10) && _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
				{
					Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
					frmConsultaUnidadMedida frmConsultaUnidadMedida = new frmConsultaUnidadMedida(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
					frmConsultaUnidadMedida.ShowDialog();
					if (frmConsultaUnidadMedida.OkReturn)
					{
						int bodegaId = 0;
						int listaVentaId = 0;
						if (cboPuntosEmision.SelectedIndex >= 0)
						{
							bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
						}
						if (bodegaId <= 0)
						{
							MessageBox.Show("Seleccione una bodega.");
							return;
						}
						if (cboListasVenta.SelectedIndex >= 0)
						{
							listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
						}
						if (listaVentaId <= 0)
						{
							MessageBox.Show("Seleccione una lista de venta.");
							return;
						}
						Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
						// The line receives the new unit id together with the emission date,
						// warehouse and sale list, and the totals are recomputed afterwards.
						_NotaCreditoVenta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaUnidadMedida.ValReturn), Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId);
						MostrarTotal();
						grdDetalle.Refresh();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Switching on KeyData means a modified key such as Shift+Enter matches no case and is
		/// ignored.
		/// </summary>
		private void SettingKeyDownProductos(KeyEventArgs e)
		{
			try
			{
				switch (e.KeyData)
				{
					case Keys.Return:
						pnlproductos.Visible = false;
						// The picker's current row maps straight into _Productos, which
						// ValidarEntradaCelda also set as the picker's DataSource.
						AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
						break;
					// Tab and Escape both close the picker without choosing a product and return
					// focus to the detail grid.
					case Keys.Tab:
						pnlproductos.Visible = false;
						grdDetalle.Focus();
						break;
					case Keys.Escape:
						pnlproductos.Visible = false;
						grdDetalle.Focus();
						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Orden 1 follows a product assignment, 2 follows Enter or an accepted value, and 3 stays
		/// on the current row; scheme values outside 1 to 6 leave the cursor where it is.
		/// </summary>
		public void ConfigurarCursorDetalle(int Orden)
		{
			try
			{
				int RowSum = 0;
				// RowSum is 1 only when another line follows in Detalle, so on the last line the
				// jumps below stay on the same row. For example, with 5 lines and the cursor on
				// index 4, RowSum stays 0.
				if (grdDetalle.CurrentRow.Index < _NotaCreditoVenta.Detalle.Count - 1)
				{
					RowSum = 1;
				}
				if (Orden == 1)
				{
					// With Orden 1, schemes 1 and 2 jump to the next line's code or name, while
					// schemes 3 to 6 stay on the line and go to its quantity.
					switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
					{
						case 1:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + RowSum].Cells["grcCodigo"];
							break;
						case 2:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + RowSum].Cells["grcNombre"];
							break;
						case 3:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
							break;
						case 4:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
							break;
						case 5:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
							break;
						case 6:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
							break;
					}
				}
				if (Orden == 2)
				{
					switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
					{
						// Schemes 1 and 3 move to the next line's code, and schemes 2 and 4 to its
						// name.
						case 1:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + RowSum].Cells["grcCodigo"];
							break;
						case 2:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + RowSum].Cells["grcNombre"];
							break;
						case 3:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + RowSum].Cells["grcCodigo"];
							break;
						case 4:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + RowSum].Cells["grcNombre"];
							break;
						case 5:
							// Schemes 5 and 6 go from quantity to the unit price of the same line;
							// from any other column, scheme 5 moves to the next line's code and
							// scheme 6 to its name.
							if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
							{
								grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
								break;
							}
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + RowSum].Cells["grcCodigo"];
							break;
						case 6:
							{
								if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
								{
									grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
								}
								else
								{
									grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + RowSum].Cells["grcNombre"];
								}
								break;
							}
					}
				}
				if (Orden == 3)
				{
					// Orden 3 keeps the row and picks the code column for schemes 1, 3 and 5 and
					// the name column for 2, 4 and 6.
					switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
					{
						case 1:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
							break;
						case 2:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
							break;
						case 3:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
							break;
						case 4:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
							break;
						case 5:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
							break;
						case 6:
							grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
							break;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// The column being validated decides Orden, and the grid only moves on when Orden is 3 or
		/// a single product is assigned.
		/// </summary>
		private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
		{
			try
			{
				object objectValue = e.FormattedValue;
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					// The selected point of emission's warehouse is copied into the note on every
					// validation, so a later change of cboPuntosEmision reaches the next edited
					// cell.
					_NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (_NotaCreditoVenta.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cboPuntosEmision.Focus();
					return;
				}
				// An emptied quantity or price on a selected row becomes 0.00, so the non-empty
				// checks below still run with "0.00"; the price also puts it into the cell in edit,
				// so the grid writes zero and not an empty value (null) into the line.
				if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && string.IsNullOrEmpty(objectValue.ToString()) && _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
				{
					_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00m;
					objectValue = "0.00";
				}
				if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(objectValue.ToString()) && _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
				{
					_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00m;
					objectValue = "0.00";
					if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
				}
				// Runs only while Editando is true and the cell holds text; with Editando false,
				// leaving a cell changes nothing here.
				if (!Editando.Equals(false) && !string.IsNullOrEmpty(objectValue.ToString()))
				{
					string CadBus = null;
					int CurrentColumnIndex = grdDetalle.CurrentCell.ColumnIndex;
					int Orden = 0;
					if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
					{
						Orden = 1;
						CadBus = objectValue.ToString();
					}
					if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
					{
						Orden = 2;
						CadBus = objectValue.ToString();
						// When Datos_Adicionales_Detalle_Venta is "S" in any case and the line is
						// selected, name text is taken as a value, not a search, so Orden 3 moves
						// on without searching.
						if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
						{
							Orden = 3;
						}
					}
					if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(objectValue.ToString()))
					{
						Orden = 3;
						// Convert.ToDecimal parses with the current culture; text that does not
						// parse throws, the catch shows the message, and e.Cancel stays false.
						_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(objectValue.ToString());
						// A false result from AsignarCantidad sets Orden 0, which keeps the cursor
						// in the quantity cell.
						if (!AsignarCantidad(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value))
						{
							Orden = 0;
						}
					}
					// This column is matched by its position (index 19), not by name, as is index
					// 6 below; any text there counts as accepted.
					if (CurrentColumnIndex.Equals(19) && !string.IsNullOrEmpty(objectValue.ToString()))
					{
						Orden = 3;
					}
					if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(objectValue.ToString()))
					{
						Orden = 3;
						_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(objectValue.ToString());
						AsignarPrecioUnitario(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
					}
					if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(objectValue.ToString()))
					{
						Orden = 3;
						// InputDescuento marks that a discount was typed, and the line is repriced
						// with its current unit price, or 0 if it has none.
						InputDescuento = true;
						_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(objectValue.ToString());
						AsignarPrecioUnitario(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.GetValueOrDefault());
					}
					if (CurrentColumnIndex.Equals(6) && !string.IsNullOrEmpty(objectValue.ToString()))
					{
						Orden = 3;
					}
					// Only the code and name columns search, with CadBus holding the typed text.
					if (Editando.Equals(true) && (Orden.Equals(1) || Orden.Equals(2)))
					{
						_Productos = BuscarProducto(Orden, CadBus);
						if (_Productos.Count <= 0)
						{
							// With no match, the line is cleared and the edit is cancelled and
							// ended before the message is shown.
							LimpiarDetalle();
							e.Cancel = true;
							Editando = false;
							grdDetalle.EndEdit();
							MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
						else
						{
							if (_Productos.Count.Equals(1))
							{
								AsignarProducto(_Productos[0]);
								// The edit is committed before ConfigurarCursorDetalle(1) moves to
								// the next cell of the scheme.
								grdDetalle.EndEdit();
								ConfigurarCursorDetalle(1);
								e.Cancel = true;
								Editando = false;
								// A product whose GestionarSeries is "S" locks the whole quantity
								// column, and any other product unlocks it; the setting stays
								// until the next single-match assignment.
								if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
								{
									grcCantidad.ReadOnly = true;
								}
								else
								{
									grcCantidad.ReadOnly = false;
								}
							}
							if (_Productos.Count > 1)
							{
								// With several matches, the edit is cancelled and ended, then the
								// picker opens under the row with its list bound to _Productos and
								// focused.
								e.Cancel = true;
								Editando = false;
								grdDetalle.EndEdit();
								// Places the product picker one row below the current visible row,
								// at the grid's 22-pixel rows. Example: grid top 100, header 22, row 5
								// with 2 rows scrolled gives 18 + 100 + 22 + 3 * 22 = 206.
								int Top = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
								pnlproductos.Top = Top;
								pnlproductos.Visible = true;
								grdProductos.DataSource = _Productos;
								grdProductos.Focus();
								grdProductos.Select();
							}
						}
					}
					// An accepted value ends the edit and moves on as Enter would, through
					// ConfigurarCursorDetalle(2).
					if (Editando.Equals(true) && Orden.Equals(3))
					{
						e.Cancel = true;
						Editando = false;
						grdDetalle.EndEdit();
						ConfigurarCursorDetalle(2);
					}
					// Orden 0 also covers any other column with text, which matched none of the
					// checks above: validation is cancelled, the cursor returns to that cell, and
					// Editando stays true.
					if (Orden == 0)
					{
						e.Cancel = true;
						grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// In the quantity, unit price and discount columns, only digits, punctuation (which
		/// includes '.', ',' and '-') and backspace pass.
		/// </summary>
		private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
		{
			try
			{
				if ((grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")) && !char.IsDigit(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !e.KeyChar.Equals('\b'))
				{
					e.Handled = true;
				}
				else
				{
					e.Handled = false;
				}
				// This later check on column index 19 overrides the one above and allows only
				// digits and backspace.
				if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
				{
					if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('\b'))
					{
						e.Handled = true;
					}
					else
					{
						e.Handled = false;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// When _NotaCreditoVenta.BuscarTercero returns null, the form fields keep their previous
		/// values.
		/// </summary>
		public void BuscarTercero(string cadbus, int orden)
		{
			try
			{
				if (_NotaCreditoVenta.BuscarTercero(cadbus, orden) != null)
				{
					txtNombreCliente.Text = _NotaCreditoVenta.Tercero.Nombre;
					txtIdentificacion.Text = _NotaCreditoVenta.Tercero.Identificacion;
					// On a match, the concept text is built from the customer's name, and the
					// customer's discount type, credit limit and sale list are copied into the
					// form.
					txtConcepto.Text = "Nota/Crédito a " + _NotaCreditoVenta.Tercero.Nombre;
					TipoDescuentoCliente = _NotaCreditoVenta.TerceroCliente.TipoDescuento;
					MaximoCredito = _NotaCreditoVenta.TerceroCliente.MaximoCredito;
					cboListasVenta.SelectedValue = _NotaCreditoVenta.TerceroCliente.ListaVentaId;
					// The seller is loaded by id (orden 0) with tab false, so the cursor stays
					// put, and SettingFocus(2) moves no focus.
					BuscarVendedor(_NotaCreditoVenta.TerceroCliente.VendedorId.ToString(), 0, tab: false);
					SettingFocus(2);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		/// <summary>
		/// Checks the warehouse and then the sale list, stopping with a message at the first one
		/// missing, before validating the date and rebuilding the current line's series.
		/// </summary>
		private void EditarSeriesProducto()
		{
			try
			{
				int bodegaId = 0;
				int listaVentaId = 0;
				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
				}
				else
				{
					if (cboListasVenta.SelectedIndex >= 0)
					{
						listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
					}
					if (listaVentaId <= 0)
					{
						MessageBox.Show("Seleccione una lista de venta.");
					}
					else
					{
						Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
						_NotaCreditoVenta.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId);
						MostrarTotal();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Focus goes to the customer field only when orden is 1: invoices follow
		/// Foco_Cliente_Factura and note-of-sale documents Foco_Cliente_Nota_Venta, while other
		/// documents get no focus change.
		/// </summary>
		private void SettingFocus(int orden)
		{
			try
			{
				if (_NotaCreditoVenta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA && orden.Equals(1))
				{
					switch (Variables.Parametros.Foco_Cliente_Factura)
					{
						case 1:
							txtIdentificacion.Focus();
							break;
						case 2:
							txtNombreCliente.Focus();
							break;
					}
				}
				// For every document other than a note of sale the method ends here, after the
				// invoice branch above has already run.
				if (_NotaCreditoVenta.DocumentoId != (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
				{
					return;
				}
				if (orden.Equals(1))
				{
					switch (Variables.Parametros.Foco_Cliente_Nota_Venta)
					{
						case 1:
							txtIdentificacion.Focus();
							break;
						case 2:
							txtNombreCliente.Focus();
							break;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Orden 0 looks up by id, 1 by a seller code pattern and 2 by a seller name pattern; any
		/// other value keeps the empty new Tercero.
		/// </summary>
		private void BuscarVendedor(string cadbus, int orden, bool tab)
		{
			try
			{
				Tercero tercero = new Tercero();
				switch (orden)
				{
					case 0:
						tercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
						break;
					case 1:
						tercero = Terceros.Get().BuscarCodigoVendedorLike(cadbus);
						break;
					case 2:
						tercero = Terceros.Get().BuscarNombreLike(TipoTercero.VENDEDOR, cadbus);
						break;
				}
				List<Ixmezo.Entidades.TerceroVendedor> list = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);
				// Only the first TerceroVendedor record is used, and an empty list leaves
				// VendedorId unchanged and moves no cursor.
				if (list.Count > 0)
				{
					Ixmezo.Entidades.TerceroVendedor terceroVendedor = list[0];
					// VendedorId takes the TerceroId of the seller record that was found.
					_NotaCreditoVenta.VendedorId = terceroVendedor.TerceroId;
					if (tab)
					{
						// With tab true, the cursor goes to the current detail row's code or name
						// cell and the grid gets focus.
						ConfigurarCursorDetalle(3);
						grdDetalle.Focus();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}

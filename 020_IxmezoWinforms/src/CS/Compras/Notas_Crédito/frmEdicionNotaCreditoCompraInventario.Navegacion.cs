/*
 * Handles the keyboard and cell validation of the detail grid (`grdDetalle`) and the product
 * pick-list panel in the purchase credit note editor, and fills supplier fields after a supplier
 * lookup. Key handlers open lookup dialogs whose `OkReturn`/`ValReturn` results are written into
 * `_NotaCreditoCompra`, then totals are redrawn and the grid is refreshed. Cell validation turns
 * each edited column into a mode: product search, move on, or stay in the cell. Searches store
 * matches in `_Productos` for the pick-list handler, and `Editando` tells validation whether a
 * real edit is under way. Each method catches any exception and shows its message in an error box.
 */
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Winforms.Clases;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Entorno;
using Ixmezo.Winforms.Sistema;

using System;
using System.Data;
using System.Windows.Forms;

namespace Ixmezo.Winforms.CS.Compras.Notas_Crédito
{
	public partial class frmEdicionNotaCreditoCompraInventario : Ixmezo.Winforms.Formularios.Edicion
	{
		/// <summary>
		/// Dispatches detail-grid keys. Return, F2 and F4 test `KeyCode`, so they match even with
		/// modifiers held. F5 and later test `KeyData`, so they match only when pressed with no
		/// Shift, Ctrl or Alt.
		/// </summary>
		private void SettingKeyDownDetalle(KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					// Suppressing the key stops the grid's own Enter handling, so only
					// `ConfigurarCursorDetalle(2)` moves the cursor.
					e.SuppressKeyPress = true;
					ConfigurarCursorDetalle(2);
				}
				if (e.KeyCode == Keys.F2)
				{
					LimpiarDetalle();
				}
				if (e.KeyCode == Keys.F4)
				{
					frmConsultaImpuestoValorAgregado frmConsultaImpuestoValorAgregado = new frmConsultaImpuestoValorAgregado();
					frmConsultaImpuestoValorAgregado.ShowDialog();
					// The VAT choice is applied only when the dialog confirms it. `ValReturn` is
					// turned into an int id through its string form.
					if (frmConsultaImpuestoValorAgregado.OkReturn)
					{
						this._NotaCreditoCompra.AsignarImpuestoValorAgregado(this.grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaImpuestoValorAgregado.ValReturn.ToString()));
						this.MostrarTotal();
						// `ResetBindings(false)` makes the grid reread the bound detail values
						// after the business object changed them.
						this._BindingSource.ResetBindings(false);
						this.grdDetalle.Select();
					}
				}
				if (e.KeyData.Equals(Keys.F5))
				{
					this.EditarSeriesProducto();
					this._BindingSource.ResetBindings(false);
					this.grdDetalle.Select();
				}
				if (e.KeyData.Equals(Keys.F7))
				{
					// A date that is invalid, or text that cannot be parsed, throws here and ends
					// up in the catch block's message box.
					Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
					// A null `decimal?` gives an empty string from `ToString()`. So this test
					// means a product is set but the quantity is still null, and the quantity then
					// defaults to 1.
					if (this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0 && string.IsNullOrEmpty(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad.ToString()))
					{
						this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = new decimal?(1.00m);
					}
				}
				if (e.KeyData.Equals(Keys.F8))
				{
					if (this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
					{
						// The warehouse comes from the selected emission point. If nothing is
						// selected, it stays 0 and the price-list dialog is not opened.
						int iBodegaId = 0;
						if (this.cboPuntosEmision.SelectedIndex >= 0)
						{
							iBodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
						}
						if (iBodegaId <= 0)
						{
							MessageBox.Show("Seleccione una bodega.");
						}
						else
						{
							frmConsultaListasVenta frmConsultaListasVenta = new frmConsultaListasVenta(iBodegaId, this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
							frmConsultaListasVenta.ShowDialog();
							if (frmConsultaListasVenta.OkReturn)
							{
								this._NotaCreditoCompra.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, Convert.ToDecimal(frmConsultaListasVenta.ValReturn));
								this.MostrarTotal();
								this.grdDetalle.Refresh();
							}
						}
					}
				}
				if (e.KeyData.Equals(Keys.F10))
				{
					if (this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
					{
						Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
						frmConsultaUnidadMedida frmConsultaUnidadMedida = new frmConsultaUnidadMedida(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
						frmConsultaUnidadMedida.ShowDialog();
						if (frmConsultaUnidadMedida.OkReturn)
						{
							// The destination warehouse stays 0 here. The source warehouse is read
							// from the emission point as in F8, but the warning below does not
							// return, so the assignment still runs with whatever value was read.
							int iBodegaId2 = 0;
							int iBodegaDestinoId = 0;
							if (this.cboPuntosEmision.SelectedIndex >= 0)
							{
								iBodegaId2 = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
							}
							if (iBodegaId2 <= 0)
							{
								MessageBox.Show("Seleccione una bodega.");
							}
							Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
							// The unit-of-measure change gets the emission date and the
							// warehouses, so the business object can recompute the line for that
							// date and location.
							this._NotaCreditoCompra.AsignarUnidadMedida(this.grdDetalle.CurrentRow.Index, Convert.ToInt32(frmConsultaUnidadMedida.ValReturn), Convert.ToDateTime(this.txtFechaEmision.Text), iBodegaId2, iBodegaDestinoId);
							this.MostrarTotal();
							this.grdDetalle.Refresh();
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Keys for the product pick-list panel that `ValidarEntradaCelda` opens when a search
		/// returns several products. Tab and Escape close it and give focus back to the detail
		/// grid.
		/// </summary>
		private void SettingKeyDownProductos(KeyEventArgs e)
		{
			try
			{
				switch (e.KeyData)
				{
				case Keys.Tab:
					this.pnlproductos.Visible = false;
					this.grdDetalle.Focus();
					break;
				case Keys.Return:
					this.pnlproductos.Visible = false;
					// The current pick-list row index points straight into `_Productos`, because
					// `grdProductos` is bound to that same list when the panel opens.
					this.AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
					break;
				case Keys.Escape:
					this.pnlproductos.Visible = false;
					this.grdDetalle.Focus();
					break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Runs when a detail cell is being validated. First it copies the warehouse of the chosen
		/// emission point into the note; with no warehouse it only warns and focuses the combo.
		/// Otherwise `num` picks the outcome: 1 is a code search, 2 is a name search, 3 ends the
		/// edit and moves the cursor, 0 cancels and keeps the user in the cell.
		/// </summary>
		private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
		{
			try
			{
				object obj = e.FormattedValue;
				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					this._NotaCreditoCompra.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (this._NotaCreditoCompra.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.cboPuntosEmision.Focus();
				}
				else
				{
					// A cleared quantity or price on a selected line is stored as 0.00, and `obj`
					// becomes "0.00" so the checks below treat it as a value instead of skipping
					// it.
					if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && string.IsNullOrEmpty(obj.ToString()) && this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
					{
						this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = new decimal?(0.00m);
						obj = "0.00";
					}
					if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(obj.ToString()) && this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
					{
						this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario = new decimal?(0.00m);
						obj = "0.00";
					}
					// Nothing beyond this point runs unless an edit is in progress and the cell
					// holds text.
					if (!this.Editando.Equals(false) && !string.IsNullOrEmpty(obj.ToString()))
					{
						string cadbus = null;
						int columnIndex = this.grdDetalle.CurrentCell.ColumnIndex;
						int num = 0;
						if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
						{
							num = 1;
							cadbus = obj.ToString();
						}
						if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
						{
							num = 2;
							cadbus = obj.ToString();
							// When the additional-data parameter is "S" and the line is selected,
							// a name edit only moves the cursor instead of searching.
							if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
							{
								num = 3;
							}
						}
						if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(obj.ToString()))
						{
							num = 3;
							this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = new decimal?(Convert.ToDecimal(obj.ToString()));
							// If `AsignarCantidad` rejects the quantity, `num` is set back to 0,
							// so the edit is cancelled and focus stays on the quantity cell.
							bool flag = this.AsignarCantidad(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad.Value);
							if (!flag)
							{
								num = 0;
							}
						}
						// Column 19 is matched by index, not by name. Any non-empty value there
						// just advances the cursor.
						if (columnIndex.Equals(19) && !string.IsNullOrEmpty(obj.ToString()))
						{
							num = 3;
						}
						if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(obj.ToString()))
						{
							num = 3;
							this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario = new decimal?(Convert.ToDecimal(obj.ToString()));
							this.AsignarPrecioUnitario(this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].CostoUnitario.Value);
						}
						if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(obj.ToString()))
						{
							num = 3;
							// `InputDescuento` marks that the discount percentage was typed in by
							// the user.
							this.InputDescuento = true;
							this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento = new decimal?(Convert.ToDecimal(obj.ToString()));
						}
						if (columnIndex.Equals(6) && !string.IsNullOrEmpty(obj.ToString()))
						{
							num = 3;
						}
						// Trace for code "ABC": `BuscarProducto(1, "ABC")` fills `_Productos`.
						// With 0 matches the line is cleared, with 1 the product is assigned and
						// the cursor moves on, and with more the pick-list opens. Each path clears
						// `Editando`, so the `num == 3` block below does not also run.
						if (this.Editando.Equals(true) && (num.Equals(1) || num.Equals(2)))
						{
							this._Productos = this.BuscarProducto(num, cadbus);
							if (this._Productos.Count <= 0)
							{
								this.LimpiarDetalle();
								e.Cancel = true;
								this.Editando = false;
								this.grdDetalle.EndEdit();
								MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								if (this._Productos.Count.Equals(1))
								{
									this.AsignarProducto(this._Productos[0]);
									this.grdDetalle.EndEdit();
									this.ConfigurarCursorDetalle(1);
									e.Cancel = true;
									this.Editando = false;
									// Lines whose products manage serial numbers get a read-only
									// quantity cell, presumably so the quantity comes from the
									// series (F5) instead.
									if (this._NotaCreditoCompra.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
									{
										this.grcCantidad.ReadOnly = true;
									}
									else
									{
										this.grcCantidad.ReadOnly = false;
									}
								}
								if (this._Productos.Count > 1)
								{
									e.Cancel = true;
									this.Editando = false;
									this.grdDetalle.EndEdit();
									// Places the pick-list just under the edited row, counting 18
									// pixels per row and subtracting rows scrolled out of view.
									// For example, grid top 100, header 23, row 5 and
									// `RowsScrolling` 2 give 18 + 100 + 23 + 3×18 = 195.
									int num2 = 18 + this.grdDetalle.Top + this.grdDetalle.ColumnHeadersHeight + (this.grdDetalle.CurrentCell.RowIndex - this.RowsScrolling) * 18;
									this.pnlproductos.Top = num2;
									this.pnlproductos.Visible = true;
									this.grdProductos.DataSource = this._Productos;
									this.grdProductos.Focus();
									this.grdProductos.Select();
								}
							}
						}
						if (this.Editando.Equals(true) && num.Equals(3))
						{
							e.Cancel = true;
							this.Editando = false;
							this.grdDetalle.EndEdit();
							this.ConfigurarCursorDetalle(2);
						}
						// `num` is still 0 when the column matched none of the cases above, or
						// when a quantity was rejected. Cancelling and resetting `CurrentCell`
						// keeps the cursor on the same cell.
						if (num == 0)
						{
							e.Cancel = true;
							this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Moves the current detail cell according to the `Tipo_Desplazamiento_Detalle_Factura`
		/// parameter (1–6); any other value leaves the cell where it is. `Orden` 1 is used after a
		/// product is assigned, 2 after Enter or an accepted value, and 3 moves back to the start
		/// column of the current row.
		/// </summary>
		public void ConfigurarCursorDetalle(int Orden)
		{
			try
			{
				int num = 0;
				// The step to the next row applies only when the current row is not the last
				// detail line. On the last line the cursor stays in the same row.
				if (this.grdDetalle.CurrentRow.Index < this._NotaCreditoCompra.Detalle.Count - 1)
				{
					num = 1;
				}
				if (Orden == 1)
				{
					switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
					{
					case 1:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + num].Cells["grcCodigo"];
						break;
					case 2:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + num].Cells["grcNombre"];
						break;
					case 3:
						// Types 3 to 6 keep the cursor on the same row and go to the quantity cell
						// after a product is chosen.
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
						break;
					case 4:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
						break;
					case 5:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
						break;
					case 6:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
						break;
					}
				}
				if (Orden == 2)
				{
					switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
					{
					case 1:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + num].Cells["grcCodigo"];
						break;
					case 2:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + num].Cells["grcNombre"];
						break;
					case 3:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + num].Cells["grcCodigo"];
						break;
					case 4:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + num].Cells["grcNombre"];
						break;
					// For example, with type 5, Enter in the quantity cell goes to the unit price
					// on the same row. From any other cell it goes to the next row's code, or
					// stays on this row if it is the last one.
					case 5:
						if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
						{
							this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
						}
						else
						{
							this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + num].Cells["grcCodigo"];
						}
						break;
					case 6:
						if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
						{
							this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
						}
						else
						{
							this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + num].Cells["grcNombre"];
						}
						break;
					}
				}
				if (Orden == 3)
				{
					switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
					{
					case 1:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
						break;
					case 2:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
						break;
					case 3:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
						break;
					case 4:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
						break;
					case 5:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
						break;
					case 6:
						this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcNombre"];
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
		/// Filters typed characters. Quantity, unit price and discount accept digits, any
		/// punctuation character (including '.', ',' and '-') and backspace.
		/// </summary>
		private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") || this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") || this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento"))
				{
					if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar == '\b')
					{
						e.Handled = false;
					}
					else
					{
						e.Handled = true;
					}
				}
				// Column 19 accepts only digits and backspace. Because this check runs second, its
				// result wins if that column is also one of the named numeric columns.
				if (this.grdDetalle.CurrentCell.ColumnIndex.Equals(19))
				{
					if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
					{
						e.Handled = false;
					}
					else
					{
						e.Handled = true;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Looks the supplier up through the business object. When a match is found, the form
		/// fields are filled from the `Tercero` and `TerceroProveedor` that `_NotaCreditoCompra`
		/// now holds, not from the returned object, and focus moves on with `SettingFocus(2)`. When
		/// nothing is found, nothing changes.
		/// </summary>
		public void BuscarTercero(string cadbus, int orden)
		{
			try
			{
				Ixmezo.Entidades.Tercero tercero = this._NotaCreditoCompra.BuscarTercero(cadbus, orden);
				if (tercero != null)
				{
					this.txtNombreProveedor.Text = this._NotaCreditoCompra.Tercero.Nombre;
					this.txtIdentificacion.Text = this._NotaCreditoCompra.Tercero.Identificacion;
					this.txtConcepto.Text = "Nota/*Crédito de " + this._NotaCreditoCompra.Tercero.Nombre;
					this.MaximoCredito = this._NotaCreditoCompra.TerceroProveedor.MaximoCredito;
					// Setting `SelectedValue` selects the supplier's default payment method in the
					// combo by its id.
					this.cboFormasPago.SelectedValue = this._NotaCreditoCompra.TerceroProveedor.FormaPagoId;
					this.SettingFocus(2);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Opens serial-number editing for the current line, using the emission point's warehouse
		/// and `silo` 0.
		/// </summary>
		private void EditarSeriesProducto()
		{
			try
			{
				int num = 0;
				int silo = 0;
				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					num = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (num <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
				}
				else
				{
					// The emission date is checked before it is handed to the series edit. Totals
					// are redrawn afterwards because the series can change the line.
					Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
					this._NotaCreditoCompra.EditarSeriesProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text), num, silo);
					this.MostrarTotal();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}

/*
 * Manages the detail lines of a banana export sale in a grid, keeping each line in step with the
 * sale object _Venta and refreshing the totals boxes after every change. Cell validation, F-key
 * shortcuts and a product pick list all turn user input into calls on _Venta for the current grid
 * row, and MostrarTotal then shows the recalculated figures. Most setters first read the warehouse
 * from the selected emission point and the price list from its combo, and stop with a message if
 * either is missing. _PuntosEmision is read at the combo's selected index, so
 * ConsultarPuntosEmision must bind it before any setter runs. The Editando flag and the _Productos
 * search result are shared between cell validation and the product panel.
 */
namespace Ixmezo.Winforms.Ventas
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using Ixmezo.Clases;
	using Ixmezo.Entorno;
	using Ixmezo.Mensajes;
	using Ixmezo.Negocio;
	using Ixmezo.Negocio.Sistema;
	using Ixmezo.Negocio.Sistema.Validaciones;
	using Ixmezo.Winforms.Controles;
	using Ixmezo.Winforms.Formularios;
	using Ixmezo.Winforms.Sistema;
	using Productos = Ixmezo.Clases.Productos;

	/// <summary>
	/// Formulario para editar las Ventas de Exportación del Banano.
	/// </summary>
	public partial class frmEdicionVentaExportacionBanano : Edicion
	{
		#region Methods

		/// <summary>
		/// Funcion que Asigna los datos del producto correspondientes a la fila del detalle de la Venta actual.
		/// </summary>
		/// <param name="producto">Entidad con los datos del Producto a Asignar.</param>
		private void AsignarProducto(Productos producto)
		{
			try
			{
				// The warehouse is looked up in _PuntosEmision at the combo's selected index,
				// which lines up because that list is the combo's DataSource. With no selection
				// the id stays 0, and the check below refuses it.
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
					MessageBox.Show("Seleccione una Lista de Venta.");
					return;
				}

				// The emission date text is parsed and validated before the line changes. A bad
				// date, or any exception from Validar, ends in the catch below, and the product is
				// not assigned.
				Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
				this.LimpiarDetalle();

				// The grid's current row index doubles as the index into _Venta.Detalle, so grid
				// rows and detail lines must stay in the same order through _BindingSource.
				this._Venta.AsignarProducto(this.grdDetalle.CurrentRow.Index,
					Convert.ToDateTime(this.txtFechaEmision.Text), bodegaId, listaVentaId, producto);

				// The line was changed on the object and not through the grid, so ResetBindings
				// makes the grid read the new values again.
				this._BindingSource.ResetBindings(false);
				this.MostrarTotal();

				this._BindingSource.ResetBindings(false);
				this.grdDetalle.Select();

				// A product flagged "S" for series gets a read-only quantity column, so no
				// quantity can be typed for it. Any other product makes the column editable again,
				// since the setting is not per line.
				if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
				{
					this.grcCantidad.ReadOnly = true;
				}
				else
				{
					this.grcCantidad.ReadOnly = false;
				}

				this.ConfigurarCursorDetalle(1);
			}
			catch (Exception exception)
			{
				// Errors are shown and not rethrown, so callers such as ValidarEntradaCelda carry
				// on after a failed assignment.
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Funcion que Asigna la cantidad correspondientes a la fila del detalle de la Venta actual.
		/// </summary>
		private bool AsignarCantidad(decimal cantidad)
		{
			try
			{
				// The result from _Venta decides the return value. False is returned when a
				// selection is missing or an exception is caught, and ValidarEntradaCelda then
				// keeps the user in the quantity cell.
				var rst = true;

				int bodegaId = 0;
				int listaVentaId = 0;

				if (cboPuntosEmision.SelectedIndex >= 0)
				{
					bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
				}

				if (bodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega.");
					return false;
				}

				if (cboListasVenta.SelectedIndex >= 0)
				{
					listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
				}

				if (listaVentaId <= 0)
				{
					MessageBox.Show("Seleccione una lista de venta.");
					return false;
				}

				Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

				// _Venta receives the row, the date, the warehouse, the price list and the new
				// quantity, and reports whether it accepted the quantity.
				rst = _Venta.AsignarCantidad(grdDetalle.CurrentRow.Index,
					Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId,
					cantidad);

				this.MostrarTotal();
				return rst;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}
			// This line is reached only after the catch has shown an error.
			return false;
		}

		private void AsignarPrecioUnitario(decimal precioUnitario)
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

				// Unlike the quantity path, there is no date check here, and only the row,
				// warehouse, price list and price are passed.
				this._Venta.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, bodegaId, listaVentaId,
					precioUnitario);

				this.MostrarTotal();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}
		}

		private void AsignarPrecioVenta(decimal precioVenta)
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

				// Only the row and the price reach _Venta. The selection checks above still block
				// the change when no warehouse or price list is chosen.
				this._Venta.AsignarPrecioVenta(this.grdDetalle.CurrentRow.Index, precioVenta);

				this.MostrarTotal();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}
		}

		private void AsignarPorcentajeDescuentoDetalle(decimal porcentajeDescuento)
		{
			try
			{
				// This is the discount for one line, applied without warehouse or price list
				// checks. AsignarPorcentajeDescuento below applies a discount to the whole sale
				// instead.
				this._Venta.AsignarPorcentajeDescuento(this.grdDetalle.CurrentRow.Index, porcentajeDescuento);
				this.MostrarTotal();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Funcion que asigna los descuentos para la venta
		/// </summary>
		/// <param name="porcentajeDescuento"></param>
		private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
		{
			try
			{
				this._Venta.AsignarPorcentajeDescuento(porcentajeDescuento);
				this.MostrarTotal();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}

		}

		/// <summary>
		/// Funcion que Calcula los totales de cada Detalle y los muestra.
		/// </summary>
		public void MostrarTotal()
		{
			try
			{
				// The taxed, untaxed and exempt sums are rounded to 2 places with halves going up
				// in size, for example 12.345 becomes 12.35 and -12.345 becomes -12.35. Discount,
				// subtotal, VAT and total are shown as stored, in the current culture's number
				// format.
				this.txtGravados.Text =
					Math.Round(_Venta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
				this.txtNoGravados.Text =
					Math.Round(_Venta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
				this.txtExcentos.Text =
					Math.Round(_Venta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();

				this.txtDescuentos.Text = _Venta.Descuento.ToString();
				this.txtSubtotal.Text = _Venta.Subtotal.ToString();
				this.txtImpuesto.Text = _Venta.IVA.ToString();
				this.txtTotal.Text = _Venta.Total.ToString();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion,
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Funcion que consulta los puntos de emision del establecimiento actual.
		/// </summary>
		private void ConsultarPuntosEmision()
		{
			try
			{
				// Tag is false while the combo is being bound and true only once binding has
				// finished, so a load in progress can be told apart. If the query throws, Tag
				// stays false.
				cboPuntosEmision.Tag = false;
				_PuntosEmision =
								PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
				cboPuntosEmision.DataSource = _PuntosEmision;
				cboPuntosEmision.DisplayMember = "Nombre";
				cboPuntosEmision.ValueMember = "PuntoEmisionId";
				cboPuntosEmision.Tag = true;
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion,
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Metodo que administra los eventos de teclas presionadas del KeyDown del detalle.
		/// </summary>
		private void SettingKeyDownDetalle(KeyEventArgs e)
		{
			try
			{
				// Return is matched by KeyCode, which ignores modifiers, so Shift+Enter also lands
				// here. Suppressing the key press stops the grid's own Enter move, and
				// ConfigurarCursorDetalle(2) places the cursor instead.
				if (e.KeyCode == Keys.Return)
				{
					e.SuppressKeyPress = true;
					this.ConfigurarCursorDetalle(2);
				}

				if (e.KeyCode == Keys.F2)
				{
					this.LimpiarDetalle();
				}

				if (e.KeyCode == Keys.F4)
				{
					// The VAT picker returns its choice in ValReturn, which is converted to an int
					// and set on the current line only when the dialog ends with OkReturn.
					Sistema.frmConsultaImpuestoValorAgregado imp = new frmConsultaImpuestoValorAgregado();
					imp.ShowDialog();
					if (imp.OkReturn)
					{
						this._Venta.AsignarImpuestoValorAgregado(this.grdDetalle.CurrentRow.Index, Convert.ToInt32(imp.ValReturn.ToString()));
						this.MostrarTotal();
						this._BindingSource.ResetBindings(false);
						this.grdDetalle.Select();
					}
				}
				// F5 to F10 are compared with KeyData, so they only fire with no modifier held.
				// For example, Shift+F5 matches none of them.
				if (e.KeyData.Equals((Keys.F5)))
				{
					this.EditarSeriesProducto();
					this._BindingSource.ResetBindings(false);
					this.grdDetalle.Select();
				}

				// The date is validated before the package dialog opens. The dialog's result then
				// goes through AsignarCantidad, which checks the warehouse, the price list and the
				// date again.
				if (e.KeyData.Equals((Keys.F7)))
				{
					Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
					if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
					{
						if (string.IsNullOrEmpty(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad.ToString()))
						{
							// A quantity whose text is empty is set to 1.00, which is 100 at scale
							// 2, before the dialog reads the line.
							this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad = new decimal(100, 0, 0, false, 2);
						}
						frmConsultaBultos frm = new frmConsultaBultos(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
						frm.ShowDialog();
						if (frm.OkReturn)
						{
							this.AsignarCantidad(Convert.ToDecimal(frm.ValReturn));
							this.grdDetalle.Refresh();
						}
					}
				}
				if (e.KeyData.Equals((Keys.F8)))
				{
					// The price list dialog only opens when the line already has a product. The
					// chosen price is set straight on _Venta, not through AsignarPrecioUnitario,
					// so it is applied here without its separate catch.
					if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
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
							// This return leaves the whole handler. No other key branch can apply,
							// because only one key is handled per event.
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
						frmConsultaListasVenta frm = new frmConsultaListasVenta(bodegaId, this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
						frm.ShowDialog();
						if (frm.OkReturn)
						{
							this._Venta.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, bodegaId, listaVentaId, Convert.ToDecimal(frm.ValReturn));
							this.MostrarTotal();
							this.grdDetalle.Refresh();
						}
					}
				}

				if (e.KeyData.Equals((Keys.F9)))
				{

					// F9 works only on a selected line. The extra-data dialog opens with its
					// description pre-filled from the product name, and on OK the line's product
					// name is replaced by the edited description.
					if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
					{
						this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion =
							this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto;
						frmEdicionDatosAdicionalesDetalleVenta frm =
							new frmEdicionDatosAdicionalesDetalleVenta(
							this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
						frm.ShowDialog();
						if (frm.OkReturn)
						{
							Entidades.DatoAdicionalDetalleVenta datosAdicionales = (Entidades.DatoAdicionalDetalleVenta)frm.ValReturn;
							this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = datosAdicionales;
							this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].NombreProducto = datosAdicionales.Descripcion;
						}
					}
				}

				if (e.KeyData.Equals((Keys.F10)))
				{
					// The unit-of-measure change is available only when the bulk-calculation mode
					// parameter reads "AVANZADO" in any letter case.
					if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
					{
						if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId > 0)
						{
							// The date is checked before the dialog and again before the unit is
							// assigned, so an error shows up before the user picks a unit.
							Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
							frmConsultaUnidadMedida frm = new frmConsultaUnidadMedida(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].ProductoId);
							frm.ShowDialog();
							if (frm.OkReturn)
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

								Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));

								// Changing the unit passes the date, warehouse and price list, so
								// _Venta can price the line again for the new unit.
								this._Venta.AsignarUnidadMedida(this.grdDetalle.CurrentRow.Index, Convert.ToInt32(frm.ValReturn), Convert.ToDateTime(this.txtFechaEmision.Text),
									bodegaId, listaVentaId);
								this.MostrarTotal();
								this.grdDetalle.Refresh();
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Metodo que administra los eventos de teclas presionadas del KeyDown de Productos.
		/// </summary>
		private void SettingKeyDownProductos(KeyEventArgs e)
		{
			try
			{
				// Return assigns the product on the highlighted pick row to the current detail
				// line. Tab and Escape only close the panel and go back to the grid without
				// assigning. Other keys are ignored.
				switch (e.KeyData)
				{
					case Keys.Return:
						pnlproductos.Visible = false;
						AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
						break;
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
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Metodo que maneja el evento de validacion de las celdas del grid de detalle.
		/// </summary>
		private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
		{
			try
			{
				// The formatted value is copied so that the emptied-cell branches below can
				// replace it with "0.00".
				object NewFormateValue = e.FormattedValue;

				if (this.cboPuntosEmision.SelectedIndex >= 0)
				{
					// Every validation copies the selected warehouse onto _Venta.BodegaId. When it
					// is still 0 or less, the method returns without setting e.Cancel, and focus
					// moves to the combo.
					this._Venta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
				}
				if (this._Venta.BodegaId <= 0)
				{
					MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.cboPuntosEmision.Focus();
					return;
				}
				// If a value cell on a selected line is left empty, the value is set to 0.00 and
				// checking continues with "0.00"; an emptied -% cell in edit is set to 0.00 too, so the
				// grid commits zero to the line and not an empty value.
				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") &&
					String.IsNullOrEmpty(NewFormateValue.ToString()) &&
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
				{
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Cantidad =
						new decimal(0, 0, 0, false, 2);
					NewFormateValue = "0.00";
				}
				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") &&
					String.IsNullOrEmpty(NewFormateValue.ToString()) &&
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
				{
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario =
						new decimal(0, 0, 0, false, 2);
					NewFormateValue = "0.00";
				}
				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") &&
					String.IsNullOrEmpty(NewFormateValue.ToString()) &&
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
				{
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioVenta =
						new decimal(0, 0, 0, false, 2);
					NewFormateValue = "0.00";
				}

				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") &&
					String.IsNullOrEmpty(NewFormateValue.ToString()) &&
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
				{
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento =
						new decimal(0, 0, 0, false, 2);
					NewFormateValue = "0.00";
					if (this.grdDetalle.IsCurrentCellInEditMode) this.grdDetalle.EditingControl.Text = "0.00";
				}

				// Nothing more is checked when no edit is in progress or the value is still empty.
				if (Editando.Equals(false) || String.IsNullOrEmpty(NewFormateValue.ToString()))
				{
					return;
				}

				var buscar = "";
				var IndexColumna = this.grdDetalle.CurrentCell.ColumnIndex;
				// tipoValidacion drives the outcome below: 1 searches by code, 2 searches by name,
				// 3 accepts the value and ends the edit, and 0 cancels and keeps the cell. A
				// non-empty edit in a column not matched below stays at 0, so it is cancelled.
				var tipoValidacion = 0;

				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
				{
					tipoValidacion = 1;
					buscar = NewFormateValue.ToString();
				}

				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
				{
					tipoValidacion = 2;
					buscar = NewFormateValue.ToString();
					// With detail extra data turned on ("S") and the line selected, a name edit is
					// accepted as typed and not searched.
					if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].Seleccionado)
					{
						tipoValidacion = 3;
					}
				}

				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !String.IsNullOrEmpty(NewFormateValue.ToString()))
				{
					tipoValidacion = 3;
					// If the typed quantity is rejected, tipoValidacion 0 keeps the user in the cell.
					var rst = this.AsignarCantidad(Convert.ToDecimal(NewFormateValue.ToString()));
					if (!rst)
					{
						tipoValidacion = 0;
					}
				}
				if (IndexColumna.Equals(19) && !String.IsNullOrEmpty(NewFormateValue.ToString()))
				{
					tipoValidacion = 3;
				}
				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") &&
					!String.IsNullOrEmpty(NewFormateValue.ToString()))
				{
					tipoValidacion = 3;
					// The typed price is stored on the line and then passed through
					// AsignarPrecioUnitario, so the totals show it. Text that is not a number
					// throws in Convert.ToDecimal and ends in the catch.
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario =
											Convert.ToDecimal(NewFormateValue.ToString());
					this.AsignarPrecioUnitario(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
				}
				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") &&
					!String.IsNullOrEmpty(NewFormateValue.ToString()))
				{
					tipoValidacion = 3;
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioVenta =
											Convert.ToDecimal(NewFormateValue.ToString());
					// The sale price is stored the same way and then applied through
					// AsignarPrecioVenta.
					this.AsignarPrecioVenta(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PrecioVenta.Value);
				}
				if (this.grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") &&
					!String.IsNullOrEmpty(NewFormateValue.ToString()))
				{
					tipoValidacion = 3;
					this.InputDescuento = true;
					// The discount is stored on the line and then applied through
					// AsignarPorcentajeDescuentoDetalle, which recalculates the totals.
					this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento =
											Convert.ToDecimal(NewFormateValue.ToString());
					this.AsignarPorcentajeDescuentoDetalle(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
				}
				if (IndexColumna.Equals(6) && !String.IsNullOrEmpty(NewFormateValue.ToString()))
				{
					tipoValidacion = 3;
				}

				if (Editando.Equals(true) && (tipoValidacion.Equals(1) ||
					tipoValidacion.Equals(2)))
				{
					// BuscarProducto is given the search type (1 for code, 2 for name) and the
					// typed text, and the result is kept in _Productos for the pick panel.
					this._Productos = this.BuscarProducto(tipoValidacion, buscar);

					if (!(_Productos.Count > 0))
					{
						// When no product is found, the detail is cleared, the edit is cancelled
						// and ended, and then the message is shown.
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
							// A single match is assigned straight away, with no pick list.
							this.AsignarProducto(this._Productos[0]);
							this.grdDetalle.EndEdit();
							this.ConfigurarCursorDetalle(1);
							e.Cancel = true;
							this.Editando = false;

							// Here GestionarSeries is checked for null or empty before it is
							// compared, so a product with no series flag leaves the quantity
							// column as it was.
							if (!string.IsNullOrEmpty(this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries))
							{
								if (this._Venta.Detalle[this.grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
								{
									this.grcCantidad.ReadOnly = true;
								}
								else
								{
									this.grcCantidad.ReadOnly = false;
								}
							}
						}

						if (this._Productos.Count > 1)
						{
							// With several matches, the edit ends and the product panel opens with
							// the list focused. SettingKeyDownProductos then handles the user's
							// choice.
							e.Cancel = true;
							this.Editando = false;
							this.grdDetalle.EndEdit();
							// The pick list is placed just under the current row, at the grid's
							// 22-pixel rows. For example, with grid Top 40, header 20, row 5 and 2
							// rows scrolled: 18+40+20+3*22 = 144.
							int top = 18 + this.grdDetalle.Top +
										this.grdDetalle.ColumnHeadersHeight +
										(this.grdDetalle.CurrentCell.RowIndex - this.RowsScrolling) * grdDetalle.RowTemplate.Height;
							this.pnlproductos.Top = top;
							this.pnlproductos.Visible = true;
							this.grdProductos.DataSource = _Productos;
							this.grdProductos.Focus();
							this.grdProductos.Select();
						}
					}
				}

				if (Editando.Equals(true) && tipoValidacion.Equals(3))
				{
					// An accepted value ends the edit, and ConfigurarCursorDetalle(2) moves the
					// cursor on.
					e.Cancel = true;
					this.Editando = false;
					this.grdDetalle.EndEdit();
					this.ConfigurarCursorDetalle(2);
				}
				if (tipoValidacion == 0)
				{
					// A rejected value keeps the focus on the cell that was being validated.
					e.Cancel = true;
					this.grdDetalle.CurrentCell = this.grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
			}
		}
		#endregion Methods
	}
}

/*
 * Handles the detail grid of an export sale edit form: typed cells, function keys and the product
 * pick list all lead to calls on the _Venta model by the grid's current row index, followed by a
 * refresh of the totals boxes. Before most model calls the code takes the warehouse from the
 * BodegaId of the selected point of emission and the price list from the list combo's
 * SelectedValue, and stops with a message when either is missing. ConsultarPuntosEmision fills
 * _PuntosEmision, which the other methods index with the combo's SelectedIndex, so that list and
 * the combo's items must stay in the same order. The Editando flag and the _Productos list join
 * cell validation to the product panel's key handling. Each method catches any exception and shows
 * its message in a box instead of letting it propagate.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Productos = Ixmezo.Clases.Productos;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExportacion : Edicion
    {
        #region Metodos

        /// <summary>
        /// Puts a chosen product on the current detail row, using the warehouse, price list and
        /// emission date that the form shows at that moment.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                // Zero is the "not chosen" value: it stays when no point of emission or list is
                // selected, and the checks below treat zero or less as missing.
                int bodegaId = 0;
                int listaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    listaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (listaId <= 0)
                {
                    MessageBox.Show("Seleccione una Lista de Venta.");
                    return;
                }
                // A date rejected here throws, so the catch shows the message and the row is left
                // as it was.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The detail is cleared before the model assigns the product to the row, so the
                // new product is not mixed with values from the previous edit.
                LimpiarDetalle();

                // The row index comes from the grid's current row, so the grid row and the
                // _Venta.Detalle entry must share the same position.
                _Venta.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId,
                    listaId, producto);

                //HAY QUE RESETEAR ESTE BINDING PARA QUE VUELVA A SELECCIONAR DE SERIE NO VALIDAS
                _BindingSource.ResetBindings(false);

                // The binding is reset again after the totals are shown, so the grid also displays
                // what the model worked out during the assignment.
                MostrarTotal();
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                // A line whose GestionarSeries is "S" gets a read-only quantity column; any other
                // value makes the column editable again.
                if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    grcCantidad.ReadOnly = true;
                else
                    grcCantidad.ReadOnly = false;
                // Mode 1 is also what ValidarEntradaCelda passes after a single product match,
                // while edited values use mode 2.
                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the result from the model, but returns false when the warehouse or price list is
        /// missing. If an exception is caught, it returns false after showing the message.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                // The model's answer only counts when both checks pass and no exception occurs;
                // every other way out of the method returns false.
                var ok = true;
                int bodegaId = 0;
                int listaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return false;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                    listaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (listaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return false;
                }

                // The emission date is checked before the quantity reaches the model, and a
                // rejected date ends in the catch and a false result.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                ok = _Venta.AsignarCantidad(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text),
                    bodegaId,
                    listaId, cantidad);

                // The totals are shown again even when the model answers false, so the boxes match
                // whatever state the model is left in.
                MostrarTotal();

                return ok;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Sends a new unit price for the current row to the model together with the warehouse and
        /// price list.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                int bodegaId = 0;
                int listaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    listaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (listaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                // Unlike AsignarCantidad, no emission date check runs before this call.
                _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaId, listaId, precioUnitario);

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gives the current row a new sale price; the warehouse and list checks must pass first,
        /// but only the row index and the price go to the model.
        /// </summary>
        private void AsignarPrecioVenta(decimal precioVenta)
        {
            try
            {
                int bodegaId = 0;
                int listaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    listaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (listaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                _Venta.AsignarPrecioVenta(grdDetalle.CurrentRow.Index, precioVenta);

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets one line's discount percentage, with no warehouse or list check before the model
        /// call.
        /// </summary>
        private void AsignarPorcentajeDescuentoDetalle(decimal porcentajeDescuento)
        {
            try
            {
                _Venta.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, porcentajeDescuento);

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies a single discount percentage to the whole sale through the model overload that
        /// takes no row index.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _Venta.AsignarPorcentajeDescuento(porcentajeDescuento);

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the model's totals into the read-only boxes, in display order.
        /// </summary>
        public void MostrarTotal()
        {
            try
            {
                // The first three amounts are rounded to two places, with midpoints away from
                // zero: 2.345 shows as 2.35, where banker's rounding would give 2.34. The
                // remaining four amounts are shown as the model gives them.
                txtGravados.Text = Math.Round(_Venta.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Venta.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Venta.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentos.Text = _Venta.Descuento.ToString();
                txtSubtotal.Text = _Venta.Subtotal.ToString();
                txtImpuesto.Text = _Venta.IVA.ToString();
                txtTotal.Text = _Venta.Total.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the points of emission of the current establishment, ordered by code, into the
        /// combo and into the list the other methods index.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag stays false while the data source and members are set and turns true only
                // after all of them succeed; if the query throws, it stays false.
                cboPuntosEmision.Tag = false;
                _PuntosEmision =
                    PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs the detail grid's function keys. Each key is checked in its own if, with no else,
        /// so at most the matching branch does anything.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                // Return, F2 and F4 are tested on KeyCode, which ignores modifiers, so they also
                // fire with Shift or Ctrl held. F5 to F10 are tested on KeyData and fire only when
                // pressed alone.
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops the grid from running its own Enter handling, so
                    // the cursor moves only as ConfigurarCursorDetalle(2) places it.
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }

                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }

                if (e.KeyData.Equals(Keys.F3))
                {
                }

                //SELECCIONAR IMPUESTO AL VALOR AGREGADO
                if (e.KeyCode == Keys.F4)
                {
                    // The tax dialog's choice comes back as ValReturn, is converted to an int and
                    // is applied to the current row only when the dialog ends with OkReturn.
                    frmConsultaImpuestoValorAgregado frmConsulta = new frmConsultaImpuestoValorAgregado();

                    frmConsulta.ShowDialog();

                    if (frmConsulta.OkReturn)
                    {
                        _Venta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index,
                            Convert.ToInt32(frmConsulta.ValReturn.ToString()));
                        MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }

                //MOVIMIENTOS DE SERIES DE PRODUCTO
                if (e.KeyData.Equals(Keys.F5))
                {
                    // After the series editor closes, the binding is reset so the grid shows the
                    // series changes, and focus returns to the grid.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }

                if (e.KeyData.Equals(Keys.F6))
                {
                }

                //ASIGNAR PRESENTACION DE PRODUCTO
                if (e.KeyData.Equals(Keys.F7))
                {
                    // F7 checks the emission date before anything else; a rejected date throws and
                    // no dialog opens.
                    Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                    // Only lines that already hold a product (ProductoId above zero) can open the
                    // package dialog.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // A quantity whose text form is empty is set to 1 before the dialog opens,
                        // so the dialog starts from one unit.
                        if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        // The dialog gets the line itself and the number of quantity decimals set
                        // for export sales.
                        frmConsultaBultos frmConsulta = new frmConsultaBultos(
                            _Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        frmConsulta.ShowDialog();

                        if (frmConsulta.OkReturn)
                        {
                            // The dialog's value goes through AsignarCantidad, so the warehouse,
                            // list and date checks run again, and a false result is not acted on
                            // here.
                            AsignarCantidad(Convert.ToDecimal(frmConsulta.ValReturn));

                            grdDetalle.Refresh();
                        }
                    }
                }

                // F8 lets the user pick a price from the lists available for the line's product in
                // the current warehouse.
                if (e.KeyData.Equals(Keys.F8))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int bodegaId = 0;
                        int listaId = 0;
                        if (cboPuntosEmision.SelectedIndex >= 0)
                            bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                        // The return ends the whole key handler, and the grid is not refreshed.
                        if (bodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }

                        if (cboListasVenta.SelectedIndex >= 0)
                            listaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                        if (listaId <= 0)
                        {
                            MessageBox.Show("Seleccione una lista de venta.");
                            return;
                        }

                        frmConsultaListasVenta frmConsulta =
                            new frmConsultaListasVenta(bodegaId, _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);

                        frmConsulta.ShowDialog();

                        if (frmConsulta.OkReturn)
                        {
                            // The chosen price goes to the model together with the price list
                            // selected in the combo, not a list taken from the dialog.
                            _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaId, listaId,
                                Convert.ToDecimal(frmConsulta.ValReturn));
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }

                //DATOS ADICIONALES DETALLE VENTA
                if (e.KeyData.Equals(Keys.F9))
                {
                    // Only selected lines can open the additional data editor.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        // The description is set to the current product name before the editor
                        // opens, so the user edits from the name the line shows now.
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion =
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;

                        frmEdicionDatosAdicionalesDetalleVenta frmEdicion =
                            new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index]
                                .DatoAdicionalDetalleVenta);

                        frmEdicion.ShowDialog();

                        if (frmEdicion.OkReturn)
                        {
                            DatoAdicionalDetalleVenta datoAdicional =
                                (DatoAdicionalDetalleVenta) frmEdicion.ValReturn;

                            // On OK, both the line's additional data and its product name are
                            // replaced, and the name is set to the edited description.
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta =
                                datoAdicional;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = datoAdicional.Descripcion;
                        }
                    }
                }

                // F10 works only when the package calculation mode is "AVANZADO", compared without
                // regard to case, and only for lines with a product.
                if (e.KeyData.Equals(Keys.F10))
                {
                    if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                        {
                            // The date is checked before the unit dialog opens and again before
                            // the model call below.
                            Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                            frmConsultaUnidadMedida frmConsulta =
                                new frmConsultaUnidadMedida(
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);

                            frmConsulta.ShowDialog();

                            if (frmConsulta.OkReturn)
                            {
                                int bodegaId = 0;
                                int listaId = 0;
                                if (cboPuntosEmision.SelectedIndex >= 0)
                                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                                // These checks run only after a unit has been chosen, so a missing
                                // warehouse or list throws the choice away.
                                if (bodegaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una bodega.");
                                    return;
                                }

                                if (cboListasVenta.SelectedIndex >= 0)
                                    listaId = Convert.ToInt32(cboListasVenta.SelectedValue);

                                if (listaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una lista de venta.");
                                    return;
                                }
                                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                                // The model gets the chosen unit's id along with the date,
                                // warehouse and list, so it can work the line out again for that
                                // unit.
                                _Venta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index,
                                    Convert.ToInt32(frmConsulta.ValReturn), Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaId);

                                MostrarTotal();
                                grdDetalle.Refresh();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles keys in the product pick list shown when a search returns more than one product.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                // The switch is on KeyData, so a key held with a modifier matches none of the
                // cases and nothing happens.
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlproductos.Visible = false;
                        // The panel is hidden before the assignment, and the product is the
                        // _Productos entry at the pick grid's current row, which relies on the
                        // pick grid being bound to that same list.
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    // Tab and Escape close the panel without assigning anything and give focus
                    // back to the detail grid.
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates a detail cell as the user leaves it. The local numero records the outcome: 1
        /// means search by code, 2 search by name, 3 the value was handled and the edit ends with
        /// the cursor moving on, and 0 means the cell keeps focus.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // FormattedValue holds the text the user typed, not the value already stored in
                // the cell.
                var valor = e.FormattedValue;

                // Unlike the other methods, this one writes the warehouse into _Venta.BodegaId
                // itself instead of a local.
                if (cboPuntosEmision.SelectedIndex >= 0)
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    // Focus moves to the point of emission combo and validation ends without
                    // cancelling, so the cell is left.
                    cboPuntosEmision.Focus();
                    return;
                }

                // An empty cell on a selected line is forced to zero in the model before the edit
                // is handled. The local value then becomes a non-empty text, so the Editando check
                // below does not return early for this cell; an emptied -% cell in edit becomes zero
                // too, so the grid commits zero to the line and not an empty value.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") &&
                    string.IsNullOrEmpty(valor.ToString())
                    && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    && string.IsNullOrEmpty(valor.ToString())
                    && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa")
                    && string.IsNullOrEmpty(valor.ToString())
                    && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00M;
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")
                    && string.IsNullOrEmpty(valor.ToString())
                    && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                    valor = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }

                // Validation only goes on during an active edit with a non-empty value; otherwise
                // the method returns before numero can hold the cell.
                if (Editando.Equals(false) || string.IsNullOrEmpty(valor.ToString()))
                    return;

                string campo = null;
                // columna is the current cell's index, while the other tests use e.ColumnIndex
                // from the event.
                var columna = grdDetalle.CurrentCell.ColumnIndex;
                var numero = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    numero = 1;
                    campo = valor.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    numero = 2;
                    campo = valor.ToString();

                    // When additional detail data is on ("S", any case) and the line is selected,
                    // the typed name is kept as the line's text and no search runs.
                    if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") &&
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        numero = 3;
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") &&
                    !string.IsNullOrEmpty(valor.ToString()))
                {
                    numero = 3;
                    // Quantity goes through AsignarCantidad; a false result sets numero to 0, so
                    // the cell keeps focus for another try.
                    var ok = AsignarCantidad(Convert.ToDecimal(valor.ToString()));

                    if (!ok)
                        numero = 0;
                }

                // A non-empty value in the current cell at index 19 only sets numero to 3: the
                // edit ends and the cursor moves on, with no model call here.
                if (columna.Equals(19)
                    && !string.IsNullOrEmpty(valor.ToString()))
                { numero = 3; }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    && !string.IsNullOrEmpty(valor.ToString()))
                {
                    numero = 3;
                    // The typed price is stored on the line before the model call, which then gets
                    // that stored value back through PrecioUnitario.Value.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(valor.ToString());
                    AsignarPrecioUnitario(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa")
                    && !string.IsNullOrEmpty(valor.ToString()))
                {
                    numero = 3;
                    // The same order holds for the sale price: stored on the line first, then
                    // passed to AsignarPrecioVenta.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(valor.ToString());
                    AsignarPrecioVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")
                    && !string.IsNullOrEmpty(valor.ToString()))
                {
                    numero = 3;
                    // InputDescuento is raised whenever a line discount is typed, before the model
                    // recalculates.
                    InputDescuento = true;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento =
                        Convert.ToDecimal(valor.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento
                        .Value);
                }

                // A non-empty value at current index 6 likewise only ends the edit and moves the
                // cursor on.
                if (columna.Equals(6) && !string.IsNullOrEmpty(valor.ToString()))
                { numero = 3; }

                // A search runs only for the code and name columns, and only while Editando is
                // still true.
                if (Editando.Equals(true) && (numero.Equals(1) || numero.Equals(2)))
                {
                    _Productos = BuscarProducto(numero, campo);

                    // With no match, the detail is cleared, the edit is ended and cancelled, and
                    // Editando drops so the later branches are skipped.
                    if (!(_Productos.Count > 0))
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        // A single match is assigned at once; the GestionarSeries test below skips
                        // null or empty values, so the quantity column keeps its current state for
                        // them.
                        if (_Productos.Count.Equals(1))
                        {
                            AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();

                            //PASAR A LA SIGUIENTE CELDA, PARA QUE SIGA DIGITANDO
                            ConfigurarCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;
                            if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                            {
                                if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                    grcCantidad.ReadOnly = true;
                                else
                                    grcCantidad.ReadOnly = false;
                            }
                        }

                        // With several matches, the edit ends here and the user picks from the
                        // panel, which SettingKeyDownProductos handles.
                        if (_Productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            // Places the product list panel just under the row being edited,
                            // at the grid's 22-pixel row height. RowsScrolling takes away the rows
                            // scrolled out of view. Example: grid Top 100, header 24, row 5,
                            // scrolled 2 gives 18 + 100 + 24 + 3 * 22 = 208.
                            var top = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight +
                                      (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
                            pnlproductos.Top = top;
                            pnlproductos.Visible = true;
                            grdProductos.DataSource = _Productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }

                // Handled values end the edit and move the cursor with mode 2; Editando is cleared
                // first so this validation does not handle the same edit twice.
                if (Editando.Equals(true) && numero.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();

                    //PASAR A LA SIGUIENTE CELDA, PARA QUE SIGA DIGITANDO
                    ConfigurarCursorDetalle(2);
                }

                // numero 0 is reached when AsignarCantidad fails or when a non-empty edit is in
                // any column not named above. Cancelling and setting the current cell back to this
                // one keeps focus there.
                if (numero == 0)
                {
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}

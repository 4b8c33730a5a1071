/*
 * Handles keys and cell validation for the sale's detail grid. SettingKeyDownDetalle maps Enter
 * and F2 to F12 to actions on the current row. Most of these open a lookup dialog and, on OK, pass
 * the result to one of _Venta's Asignar methods, then refresh the totals and the grid.
 * SettingKeyDownProductos closes the product pick panel, and assigns the chosen product on Enter.
 * ValidarEntradaCelda sorts each committed detail cell into a Metodo code, then searches products,
 * applies the value and moves the cursor, or rejects the edit. Every handler catches exceptions
 * and shows their message in an error box.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System.Linq;
using Ixmezo.Negocio.Sistema.Validaciones;
using Ixmezo.Winforms.Sistema;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Lite : Formularios.Edicion
    {
        /// <summary>
        /// Each key has its own if. Return, F2 and F4 are tested on KeyCode, so they also match
        /// with Shift, Ctrl or Alt held. The other keys are tested on KeyData, so for example
        /// Shift+F3 does nothing. Every action uses grdDetalle.CurrentRow.Index directly as the
        /// index into _Venta.Detalle.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press keeps the grid from doing its own Enter move, so
                    // only ConfigurarCursorDetalle(2) decides where the cursor goes.
                    e.SuppressKeyPress = true;
                    this.ConfigurarCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }
                if (e.KeyData == Keys.F3)
                {
                    frmConsultaLotes frm = new frmConsultaLotes(0);
                    frm.ShowDialog();
                    // On OK the lot dialog's ValReturn, cast to int, and its Lote are stored on
                    // the current line, and the totals are recomputed before the grid repaints.
                    if (frm.OkReturn)
                    {
                        _Venta.AsignarLoteDetalle(grdDetalle.CurrentRow.Index, (int)frm.ValReturn, frm.Lote);
                        MostrarTotal();
                        grdDetalle.Refresh();
                    }
                }
                if (e.KeyCode == Keys.F4)
                {
                    Sistema.frmConsultaImpuestoValorAgregado frm = new Sistema.frmConsultaImpuestoValorAgregado();
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        // ValReturn is turned into an int through its string form.
                        // ResetBindings(false) makes the bound grid reread the changed values
                        // without rebuilding its columns.
                        _Venta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frm.ValReturn.ToString()));
                        this.MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        // Gives focus back to the grid after the modal dialog closes.
                        grdDetalle.Select();
                    }
                }
                if (e.KeyData == Keys.F5)
                {
                    // The bindings are reset and the grid refocused whether or not the series
                    // dialog changed anything.
                    this.EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
                if (e.KeyData == Keys.F7)
                {
                    // The emission date is parsed from txtFechaEmision and checked first. Text
                    // that does not parse throws, the catch shows the message and the bundle
                    // dialog never opens.
                    Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                    // Only a line that holds a product (ProductoId > 0) can open the bundle
                    // dialog.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // A quantity that renders as empty text or equals zero is set to 1, so the
                        // dialog always starts from at least one unit.
                        if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }
                        if (Convert.ToDecimal(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }
                        // The dialog receives the detail line itself and the number of decimals
                        // set for export-sale quantities.
                        frmConsultaBultos frm = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            // The dialog's result goes through AsignarCantidad like a typed
                            // quantity. Its boolean result is not checked here.
                            this.AsignarCantidad(Convert.ToDecimal(frm.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData == Keys.F8)
                {
                    // F8 reprices the line from a sale list. A warehouse and a sale list must be
                    // chosen, and each missing one ends the handler after its message.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        Int32 iBodegaId = 0, iBodegaPreciosId = 0, iListaVenta = 0;
                        if (cboBodegas.SelectedIndex >= 0)
                        {
                            iBodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                        }
                        if (iBodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }
                        if (cboListasVenta.SelectedIndex >= 0)
                        {
                            iListaVenta = Convert.ToInt32(cboListasVenta.SelectedValue);
                        }
                        if (iListaVenta <= 0)
                        {
                            MessageBox.Show("Seleccione una lista de venta.");
                            return;
                        }

                        // Prices come from the configured price warehouse when its BodegaId is
                        // above 0, otherwise from the selected one. For example, selected 3 and
                        // configured 7 gives 7, and configured 0 gives 3.
                        iBodegaPreciosId = iBodegaId;
                        if (Entorno.Variables.BodegaPreciosProductos.BodegaId > 0)
                        {
                            iBodegaPreciosId = Entorno.Variables.BodegaPreciosProductos.BodegaId;
                        }

                        Sistema.frmConsultaListasVenta frm = new Sistema.frmConsultaListasVenta(iBodegaPreciosId, _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            // The chosen price is stored together with the warehouse and list it
                            // came from, then totals are recomputed.
                            _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, iBodegaPreciosId, iListaVenta, Convert.ToDecimal(frm.ValReturn));
                            this.MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }

                if (e.KeyData == Keys.F9)
                {
                    // F9 edits extra data only for a Seleccionado line.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        // The extra data's description is seeded with the current product name. On
                        // OK the returned object replaces it, and its Descripcion becomes the
                        // line's NombreProducto, so a description edited in the dialog renames the
                        // line.
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                        frmEdicionDatosAdicionalesDetalleVenta frm = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            DatoAdicionalDetalleVenta datos = (DatoAdicionalDetalleVenta)frm.ValReturn;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = datos;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = datos.Descripcion;
                        }
                    }
                }

                if (e.KeyData == Keys.F10)
                {
                    // F10 changes the unit of measure only when Modo_Calculo_Bulto_Producto equals
                    // "AVANZADO", ignoring case, and only on a line that holds a product.
                    if (Entorno.Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                        {
                            Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                            // The unit dialog comes first, and the warehouse and sale-list checks
                            // run only after it returns OK.
                            Sistema.frmConsultaUnidadMedida frm = new Sistema.frmConsultaUnidadMedida(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                            frm.ShowDialog();
                            if (frm.OkReturn)
                            {
                                Int32 iBodegaId = 0, iBodegaPreciosId = 0, iListaVenta = 0, iUnidadMedida = 0;
                                if (cboBodegas.SelectedIndex >= 0)
                                {
                                    iBodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                                }
                                // As in F8, a missing warehouse, sale list or unit ends the
                                // handler after its message.
                                if (iBodegaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una bodega.");
                                    return;
                                }
                                if (cboListasVenta.SelectedIndex >= 0)
                                {
                                    iListaVenta = Convert.ToInt32(cboListasVenta.SelectedValue);
                                }
                                if (iListaVenta <= 0)
                                {
                                    MessageBox.Show("Seleccione una lista de venta.");
                                    return;
                                }
                                // ValReturn carries the chosen unit id, and 0 or less is rejected.
                                iUnidadMedida = Convert.ToInt32(frm.ValReturn);

                                if (iUnidadMedida <= 0)
                                {
                                    MessageBox.Show("Seleccione una unidad de medida.");
                                    return;
                                }

                                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                                // Only an empty quantity is replaced by 1 here. Unlike F7, a zero
                                // quantity reaches the bundle dialog as it is.
                                if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                                {
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                                }

                                frmConsultaBultos frm_bultos = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                                frm_bultos.ShowDialog();
                                if (frm_bultos.OkReturn)
                                {
                                    // The unit is stored before the quantity, so AsignarCantidad
                                    // works on the line with its new unit. If the bundle dialog is
                                    // cancelled, the unit is not changed.
                                    _Venta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, iUnidadMedida, Convert.ToDateTime(txtFechaEmision.Text), iBodegaId, iListaVenta);
                                    AsignarCantidad(Convert.ToDecimal(frm_bultos.ValReturn));
                                    grdDetalle.Refresh();
                                }

                                // Totals are recomputed after any OK from the unit dialog,
                                // whatever the bundle dialog returned.
                                MostrarTotal();
                                grdDetalle.Refresh();
                            }
                        }
                    }
                }

                if (e.KeyData == Keys.F11)
                {
                    // F11 picks a per-line warehouse only when Gestionar_Multiples_Bodegas_Venta
                    // is "S", ignoring case.
                    if (Entorno.Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                    {
                        Int32 iBodegaId = 0;
                        if (cboBodegas.SelectedIndex >= 0)
                        {
                            iBodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                        }
                        if (iBodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                        }
                        // The warehouse dialog gets the line's product, its current BodegaId and
                        // the emission date.
                        frmConsultaBodegas frm = new frmConsultaBodegas(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId, _Venta.Detalle[grdDetalle.CurrentRow.Index].BodegaId, Convert.ToDateTime(txtFechaEmision.Text));
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            // The chosen warehouse id is stored along with the _Bodegas entry at
                            // the combo's selected index, so _Bodegas must follow the combo's item
                            // order.
                            _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, (int)frm.ValReturn, _Bodegas[cboBodegas.SelectedIndex]);
                            this.MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData == Keys.F12)
                {
                    // F12 toggles admin price editing. While PasswordAdmin is false it asks for a
                    // password and checks it against the "admin" user.
                    if (!PasswordAdmin)
                    {
                        frmPasswordAdmin frm = new frmPasswordAdmin();
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            string sPassword = (string)frm.ValReturn;
                            if (Negocio.Sistema.Usuarios.Get().ValidarPassword("admin", sPassword))
                            {
                                PasswordAdmin = true;
                                grcPrecioUnitario.ReadOnly = false;
                                // With "PORCENTAJE", ignoring case, the discount percent becomes
                                // editable and the sale price is locked; with any other value it
                                // is the reverse. The unit price is unlocked either way.
                                if (Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                                {
                                    grcPorcentajeDescuento.ReadOnly = false;
                                    grcPrecioVenta.ReadOnly = true;
                                }
                                else
                                {
                                    grcPorcentajeDescuento.ReadOnly = true;
                                    grcPrecioVenta.ReadOnly = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Password incorrecto.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // A second F12 clears the flag, and AplicarPermisos sets the columns'
                        // access again.
                        PasswordAdmin = false;
                        AplicarPermisos();
                        MessageBox.Show("Permisos restablecidos.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles keys in the product pick panel that ValidarEntradaCelda fills and binds to
        /// _Productos. The switch is on KeyData, so only unmodified keys match. Enter assigns the
        /// product at the pick grid's current row, while Tab and Escape close the panel and return
        /// to the detail grid without assigning.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                    {
                        // The panel is hidden before AsignarProducto runs, so it is already closed
                        // even if the assignment throws.
                        pnlproductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    }
                    case Keys.Tab:
                    {
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    }
                    case Keys.Escape:
                    {
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Validates a committed detail cell. It first sets the sale's warehouse, then sorts the
        /// edit into Metodo 1 (search by code), 2 (search by name), 3 (value applied, cursor moves
        /// on) or 0 (edit rejected). Editando is cleared whenever the edit is finished here, so
        /// later validations of the same cell return early.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // The typed text. It may be replaced by "0.00" below for emptied numeric cells.
                object Valor = e.FormattedValue;

                // The sale takes the combo's warehouse. If that value cannot be converted, it
                // falls back to the configured price warehouse. With nothing selected,
                // _Venta.BodegaId keeps its earlier value.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    try
                    {
                        _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                    }
                    catch
                    {
                        _Venta.BodegaId = Entorno.Variables.BodegaPreciosProductos.BodegaId;
                    }
                }

                // Without a warehouse the method returns without cancelling, so the cell commits
                // its value unprocessed while focus moves to the warehouse combo.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }

                // On a selected line, emptying a quantity, price or discount cell stores 0 and
                // carries on with "0.00"; an emptied discount's cell in edit becomes "0.00" too, so
                // the grid commits 0 and not an empty value. On an unselected line the value stays
                // empty, and the check below returns early.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad")
                      && string.IsNullOrEmpty(Valor.ToString()))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                        Valor = "0.00";
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    && string.IsNullOrEmpty(Valor.ToString()))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                        Valor = "0.00";
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa")
                  && string.IsNullOrEmpty(Valor.ToString()))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00M;
                        Valor = "0.00";
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")
                      && string.IsNullOrEmpty(Valor.ToString()))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                        Valor = "0.00";
                        if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                    }
                }

                // Outside a tracked edit, or with an empty value, nothing more is done and the
                // cell commits as it is.
                if (Editando.Equals(false) || string.IsNullOrEmpty(Valor.ToString()))
                {
                    return;
                }

                // Col is the current cell's column, used by the index checks below. Metodo starts
                // at 0, and a column that no check below claims keeps 0 and is rejected.
                string _Campo = null;
                Int32 Col = grdDetalle.CurrentCell.ColumnIndex;
                int Metodo = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    Metodo = 1;
                    _Campo = Valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    Metodo = 2;
                    _Campo = Valor.ToString();
                    // When extra detail data is enabled ("S") and the line is Seleccionado, a name
                    // edit counts as Metodo 3. No product search runs and the typed text is kept.
                    if (Entorno.Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S")
                        && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        Metodo = 3;
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad")
                        && !string.IsNullOrEmpty(Valor.ToString()))
                {
                    Metodo = 3;
                    // AsignarCantidad reports whether the quantity was accepted. If it was, the
                    // grid is rebound and the cell kept on grcCantidad, and Editando stays true so
                    // the Metodo 3 step below ends the edit. If it was refused, Metodo 0 keeps the
                    // user in the cell. Non-numeric text throws and only shows the error.
                    if (AsignarCantidad(Convert.ToDecimal(Valor.ToString())))
                    {
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }
                    else
                    {
                        Metodo = 0;
                    }
                }

                // A non-empty value in column index 19 counts as an applied value.
                if (Col.Equals(19))
                {
                    if (!string.IsNullOrEmpty(Valor.ToString()))
                    {
                        Metodo = 3;
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                        && !string.IsNullOrEmpty(Valor.ToString()))
                {
                    Metodo = 3;
                    // The line keeps the typed price, and AsignarPrecioUnitario receives that same
                    // value.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(Valor.ToString());
                    AsignarPrecioUnitario(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa")
                       && !string.IsNullOrEmpty(Valor.ToString()))
                {
                    Metodo = 3;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(Valor.ToString());
                    AsignarPrecioVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento")
                        && !string.IsNullOrEmpty(Valor.ToString()))
                {
                    Metodo = 3;
                    // InputDescuento is set before the percentage is stored and applied to the
                    // line.
                    InputDescuento = true;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(Valor.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }

                // A non-empty value in column index 6 counts as an applied value.
                if (Col.Equals(6))
                {
                    if (!string.IsNullOrEmpty(Valor.ToString()))
                    {
                        Metodo = 3;
                    }
                }

                if (Editando.Equals(true))
                {
                    if (Metodo.Equals(1) || Metodo.Equals(2))
                    {
                        // Code or name text is searched with the matching Metodo, and the result
                        // stays in _Productos for the pick panel.
                        _Productos = BuscarProducto(Metodo, _Campo);
                        // No match clears the line, cancels the validation and ends the edit
                        // before telling the user.
                        if (_Productos.Count <= 0)
                        {
                            LimpiarDetalle();
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            MessageBox.Show("Producto no existe...!", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // A single match is assigned at once and the cursor is placed with
                            // ConfigurarCursorDetalle(1). The quantity column is locked when the
                            // product's GestionarSeries is "S".
                            if (_Productos.Count.Equals(1))
                            {
                                AsignarProducto(_Productos[0]);
                                grdDetalle.EndEdit();
                                this.ConfigurarCursorDetalle(1);
                                e.Cancel = true;
                                Editando = false;
                                if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                    grcCantidad.ReadOnly = true;
                                else
                                    grcCantidad.ReadOnly = false;
                            }

                            // Several matches open the pick panel under the row.
                            // SettingKeyDownProductos then finishes the choice.
                            if (_Productos.Count > 1)
                            {
                                e.Cancel = true;
                                Editando = false;
                                grdDetalle.EndEdit();
                                // Places the pick list just under the current row, at the grid's
                                // 22-pixel rows. For example, a grid at Top 100 with a 20-pixel
                                // header, on row 5 with 2 rows scrolled, gives 18+100+20+3·22 =
                                // 204.
                                int iTop = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
                                pnlproductos.Top = iTop;
                                pnlproductos.Visible = true;
                                grdProductos.DataSource = _Productos;
                                grdProductos.Focus();
                                grdProductos.Select();
                            }
                        }
                    }
                }

                // For Metodo 3 the validation is cancelled and the edit ended, then the cursor
                // moves on with ConfigurarCursorDetalle(2). Editando is cleared before EndEdit, so
                // if EndEdit runs validation again, that call stops at the Editando check.
                if (Editando.Equals(true))
                {
                    if (Metodo.Equals(3))
                    {
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        this.ConfigurarCursorDetalle(2);
                    }
                }

                // A rejected edit (Metodo 0) cancels the validation and puts the current cell back
                // on the validated one, so focus does not leave it.
                if (Metodo == 0)
                {
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

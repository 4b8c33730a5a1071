/*
 * Handles keys and cell validation for the detail grid of the sales edit form.
 * SettingKeyDownDetalle maps Enter and the function keys F2 to F12 to actions on the current
 * detail row. Most of these open a lookup dialog and, when it is accepted, write its result into
 * _Venta through its Asignar methods, then recompute the total and redraw the grid.
 * ValidarEntradaCelda applies a typed value to the line and uses the Editando flag and a local
 * step code to decide whether to search products, move the cursor or keep the cell. When a search
 * finds several products it opens a pick-list panel, and SettingKeyDownProductos later closes that
 * panel using the same _Productos list. Each handler catches every exception and shows its message
 * instead of passing it on.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Validaciones = Ixmezo.Negocio.Sistema.Validaciones;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;

#endregion

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta : Edicion
    {
        /// <summary>
        /// Each key has its own if, so the checks run in sequence on one key press. Every action
        /// works on grdDetalle.CurrentRow, so with no current row the .Index access throws, and the
        /// catch below reports it as a message.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Marking the key press as suppressed keeps the grid from also acting on
                    // Enter, so only ConfigurarCursorDetalle(2) decides where the cursor goes
                    // next.
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                {
                    // F2 clears the current line through LimpiarDetalle.
                    LimpiarDetalle();
                }
                // KeyData includes modifier keys, so this and the other KeyData checks match F3
                // only with no Shift, Ctrl or Alt held. Enter, F2 and F4 use KeyCode and also
                // match with modifiers.
                if (e.KeyData.Equals(Keys.F3))
                {
                    // F3 opens the lot lookup. On accept, the returned id is cast to int, and that
                    // id and the chosen lot are attached to the current row.
                    frmConsultaLotes consultaLotes = new frmConsultaLotes(0);
                    consultaLotes.ShowDialog();
                    if (consultaLotes.OkReturn)
                    {
                        _Venta.AsignarLoteDetalle(grdDetalle.CurrentRow.Index, (int)consultaLotes.ValReturn, consultaLotes.Lote);
                        MostrarTotal();
                        grdDetalle.Refresh();
                    }
                }
                if (e.KeyCode == Keys.F4)
                {
                    // F4 picks a value-added tax. Its id is turned into text and then into an int.
                    // ResetBindings(false) makes the grid reread the changed line, and Select
                    // returns focus to the grid once the dialog has closed.
                    Sistema.frmConsultaImpuestoValorAgregado consultaImpuesto = new Sistema.frmConsultaImpuestoValorAgregado();
                    consultaImpuesto.ShowDialog();
                    if (consultaImpuesto.OkReturn)
                    {
                        _Venta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, System.Convert.ToInt32(consultaImpuesto.ValReturn.ToString()));
                        MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // F5 edits the product's serial numbers. The bindings are refreshed and focus
                    // is returned whether or not anything changed.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }

                if (e.KeyData.Equals(Keys.F7))
                {
                    // F7 first converts and validates the emission date. If either step throws,
                    // the catch shows the message and no package dialog opens.
                    Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(txtFechaEmision.Text));

                    // Only a line that already holds a product, meaning ProductoId above zero,
                    // gets the package dialog.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // A quantity whose text is empty, or that equals zero, is set to 1.00
                        // before the dialog, so the package calculation starts from one unit
                        // rather than nothing.
                        if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }
                        if (System.Convert.ToDecimal(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0)
                        {
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }

                        // The dialog receives the detail line itself and the decimal-places
                        // parameter for export sale quantities. Its returned value becomes the new
                        // quantity through AsignarCantidad, and the accept or refuse result of
                        // that call is not checked here.
                        frmConsultaBultos consultaBultos = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        consultaBultos.ShowDialog();
                        if (consultaBultos.OkReturn)
                        {
                            AsignarCantidad(System.Convert.ToDecimal(consultaBultos.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
                // F8 replaces the unit price with one from a sales list. Both a warehouse and a
                // sales list must be chosen in the header combos. If either is missing, a message
                // is shown and the handler returns.
                if (e.KeyData.Equals(Keys.F8))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int bodega = 0;
                        int listaventa = 0;

                        if (cboBodegas.SelectedIndex >= 0)
                        {
                            // A null SelectedValue makes this ToString call throw into the catch.
                            // The list value below goes straight to Convert.ToInt32, which turns
                            // null into 0 and so leads to the list message.
                            bodega = System.Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                        }

                        if (bodega <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                            return;
                        }

                        if (cboListasVenta.SelectedIndex >= 0)
                        {
                            listaventa = System.Convert.ToInt32(cboListasVenta.SelectedValue);
                        }

                        if (listaventa <= 0)
                        {
                            MessageBox.Show("Seleccione una lista de venta.");
                            return;
                        }

                        // The list dialog is filtered by warehouse and product. The chosen list id
                        // and the returned price are passed to AsignarPrecioUnitario for the
                        // current row.
                        Ixmezo.Winforms.Sistema.frmConsultaListasVenta consultaListasVenta = new Ixmezo.Winforms.Sistema.frmConsultaListasVenta(bodega, _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        consultaListasVenta.ShowDialog();
                        if (consultaListasVenta.OkReturn)
                        {
                            _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodega, listaventa, System.Convert.ToDecimal(consultaListasVenta.ValReturn));
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
                // F9 edits the extra data of a selected line. The product name is copied into the
                // extra data's description first, so the dialog opens with it. On accept, the
                // edited description becomes the name shown on the line.
                if (e.KeyData.Equals(Keys.F9))
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                        frmEdicionDatosAdicionalesDetalleVenta consultaDatosAdicionales = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                        consultaDatosAdicionales.ShowDialog();
                        if (consultaDatosAdicionales.OkReturn)
                        {
                            DatoAdicionalDetalleVenta obtenido = (DatoAdicionalDetalleVenta)consultaDatosAdicionales.ValReturn;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = obtenido;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = obtenido.Descripcion;
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F10))
                {
                    // F10 runs only when the package calculation mode parameter equals "AVANZADO",
                    // in any letter case. It lets the user choose another unit of measure for the
                    // product, then checks the warehouse, list and unit before asking for
                    // packages.
                    if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                        {
                            Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(txtFechaEmision.Text));

                            Ixmezo.Winforms.Sistema.frmConsultaUnidadMedida consultaUnidadMedida = new Ixmezo.Winforms.Sistema.frmConsultaUnidadMedida(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                            consultaUnidadMedida.ShowDialog();
                            if (consultaUnidadMedida.OkReturn)
                            {

                                int bodegaId = 0;
                                int listaVentaId = 0;
                                int unidadMedidaId = 0;

                                if (cboBodegas.SelectedIndex >= 0)
                                {
                                    bodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                                }

                                // As in F8, a missing warehouse, list or unit stops the change.
                                if (bodegaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una bodega.");
                                    return;
                                }

                                if (cboListasVenta.SelectedIndex >= 0)
                                {
                                    listaVentaId = System.Convert.ToInt32(cboListasVenta.SelectedValue);
                                }

                                if (listaVentaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una lista de venta.");
                                    return;
                                }

                                // Convert.ToInt32 turns a null return into 0, which then triggers
                                // the unit message.
                                unidadMedidaId = System.Convert.ToInt32(consultaUnidadMedida.ValReturn);

                                if (unidadMedidaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una unidad de medida.");
                                    return;
                                }

                                // The date is validated again just before the change, and the same
                                // text is converted once more for AsignarUnidadMedida.
                                Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(txtFechaEmision.Text));

                                // Unlike F7, only an empty quantity is reset to 1.00 here. A zero
                                // quantity goes to the package dialog as it is.
                                if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                                {
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                                }

                                frmConsultaBultos consultaBultos = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                                consultaBultos.ShowDialog();
                                if (consultaBultos.OkReturn)
                                {
                                    // The unit is assigned before the quantity, so AsignarCantidad
                                    // works on the line as already changed by AsignarUnidadMedida.
                                    // If the package dialog is cancelled, the unit stays as it
                                    // was, but the total is still recomputed below.
                                    _Venta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, unidadMedidaId, System.Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId);
                                    AsignarCantidad(System.Convert.ToDecimal(consultaBultos.ValReturn));
                                    grdDetalle.Refresh();
                                }

                                MostrarTotal();
                                grdDetalle.Refresh();
                            }
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F11))
                {
                    // F11 runs only when the multiple-warehouse sales parameter equals "S". Unlike
                    // F8 and F10, a missing header warehouse shows its message without returning,
                    // so the warehouse dialog still opens.
                    if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                    {

                        int bodegaId = 0;

                        if (cboBodegas.SelectedIndex >= 0)
                        {
                            bodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                        }

                        if (bodegaId <= 0)
                        {
                            MessageBox.Show("Seleccione una bodega.");
                        }

                        // The dialog receives the line's product, its current warehouse and the
                        // emission date. Date text that cannot be converted throws here, before
                        // the dialog opens.
                        frmConsultaBodegas consultaBodegas = new frmConsultaBodegas(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId, _Venta.Detalle[grdDetalle.CurrentRow.Index].BodegaId, System.Convert.ToDateTime(txtFechaEmision.Text));
                        consultaBodegas.ShowDialog();
                        if (consultaBodegas.OkReturn)
                        {
                            _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, (int)consultaBodegas.ValReturn);
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }
                // F12 toggles administrator mode. When the mode is off, it asks for the password
                // of the user "admin". On success it sets PasswordAdmin and unlocks the unit price
                // column. When the mode is on, pressing F12 clears the flag, calls AplicarPermisos
                // and reports that permissions were restored.
                if (e.KeyData.Equals(Keys.F12))
                {
                    if (!PasswordAdmin)
                    {
                        frmPasswordAdmin passwordAdmin = new frmPasswordAdmin();
                        passwordAdmin.ShowDialog();
                        if (passwordAdmin.OkReturn)
                        {
                            string Password = (string)passwordAdmin.ValReturn;
                            bool autorizado = Usuarios.Get().ValidarPassword("admin", Password);
                            if (autorizado)
                            {
                                PasswordAdmin = true;
                                grcPrecioUnitario.ReadOnly = false;
                                // In "PORCENTAJE" mode the discount percentage becomes editable
                                // and the sale price is locked. In any other mode the reverse
                                // applies, so this path leaves exactly one of the two columns
                                // editable.
                                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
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
                                MessageBox.Show("Password incorrecto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                    else
                    {
                        PasswordAdmin = false;
                        AplicarPermisos();
                        MessageBox.Show("Permisos restablecidos.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failed conversions, validations and lookups from any branch end here. The
                // message is shown and the rest of the key's action is skipped.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Handles keys in the product pick-list panel. The match is on KeyData, so each case
        /// applies only when no modifier key is held.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        // Enter hides the panel and assigns the highlighted product to the current
                        // detail line. The product is taken from _Productos by row index, so the
                        // pick-list rows must keep the order of _Productos.
                        pnlproductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    // Tab and Escape both close the list without assigning anything and return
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
        /// Runs when a detail cell is validated. The local alRetorno decides what happens next: 1
        /// searches by code, 2 searches by name, 3 ends the edit and moves the cursor, and 0
        /// refuses the value and keeps the cell.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object v = e.FormattedValue;
                // The sale's warehouse is re-read from the header combo on every validation. If
                // that value cannot be converted, the warehouse used for product prices in
                // Variables is used instead.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    try
                    {
                        _Venta.BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue);
                    }
                    catch
                    {
                        _Venta.BodegaId = Variables.BodegaPreciosProductos.BodegaId;
                    }
                }

                // With no warehouse, the method returns before any column is handled and moves
                // focus to the warehouse combo.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
                    return;
                }

                // A cleared numeric cell on a selected line sets the model value to zero. The text
                // then becomes non-empty, so the code below goes on; a cleared discount also puts the
                // zero into the cell in edit, so the grid commits the zero and not an empty value.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && string.IsNullOrEmpty(v.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    v = "0.00";
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(v.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    v = "0.00";
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && string.IsNullOrEmpty(v.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00M;
                    v = "0.00";
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && string.IsNullOrEmpty(v.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                    v = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }

                // When Editando is false, or the value is still empty, the method returns here and
                // the grid keeps the typed value.
                if (Editando.Equals(false) || string.IsNullOrEmpty(v.ToString()))
                {
                    return;
                }
                string textoBusqueda = null;

                // columnaActual comes from the grid's current cell and is used only by the two
                // fixed-index checks, 19 and 6, which set step 3. The name checks use
                // e.ColumnIndex instead.
                int columnaActual = grdDetalle.CurrentCell.ColumnIndex;
                // Because the step starts at 0, a value typed into a column that none of the
                // checks below handle ends with e.Cancel and the cell is kept.
                int alRetorno = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    alRetorno = 1;
                    textoBusqueda = v.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    alRetorno = 2;
                    textoBusqueda = v.ToString();

                    // With the extra-data parameter set to "S" and the line already selected,
                    // editing the name sets step 3 instead of starting a product search.
                    if (Ixmezo.Entorno.Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        alRetorno = 3;
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(v.ToString()))
                {
                    alRetorno = 3;

                    // AsignarCantidad can refuse the quantity. In that case the line keeps the one
                    // it had, alRetorno becomes 0 and the cell keeps focus.
                    bool autorizado = AsignarCantidad(System.Convert.ToDecimal(v.ToString()));

                    if (!autorizado)
                    {
                        alRetorno = 0;
                    }
                    else
                    {
                        // After an accepted quantity, the bindings are re-read so the grid shows
                        // the recalculated line. The current cell is set back on the quantity
                        // column before step 3 moves the cursor on.
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }
                }
                // A quantity given in boxes, or in loose units beside them, sets the line's
                // quantity from the units of its packages.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidadcajas") && !string.IsNullOrEmpty(v.ToString()))
                {
                    alRetorno = 3;
                    // Boxes follow the same rule as quantity: a refused value turns the step into
                    // 0, and an accepted one refreshes the bindings and returns to the boxes cell.
                    if (!AsignarCantidadCajas(System.Convert.ToDecimal(v.ToString())))
                    {
                        alRetorno = 0;
                    }
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidadCajas"];
                        Editando = true;
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcunidadesadicionalescaja") && !string.IsNullOrEmpty(v.ToString()))
                {
                    alRetorno = 3;
                    // Loose units follow the same rule: refusal gives step 0, and acceptance
                    // refreshes the bindings and returns to this cell.
                    if (!AsignarUnidadesAdicionalesCaja(System.Convert.ToDecimal(v.ToString())))
                    {
                        alRetorno = 0;
                    }
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcUnidadesAdicionalesCaja"];
                        Editando = true;
                    }
                }
                if (columnaActual.Equals(19) && !string.IsNullOrEmpty(v.ToString()))
                {
                    alRetorno = 3;
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(v.ToString()))
                {
                    alRetorno = 3;
                    // The typed unit price is stored on the line first, and then that stored value
                    // is passed to AsignarPrecioUnitario.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = System.Convert.ToDecimal(v.ToString());
                    AsignarPrecioUnitario(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && !string.IsNullOrEmpty(v.ToString()))
                {
                    alRetorno = 3;
                    // The typed sale price is stored on the line and then passed to
                    // AsignarPrecioVenta.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = System.Convert.ToDecimal(v.ToString());
                    AsignarPrecioVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(v.ToString()))
                {
                    alRetorno = 3;
                    // InputDescuento is set before the percentage is stored and applied through
                    // AsignarPorcentajeDescuentoDetalle.
                    InputDescuento = true;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = System.Convert.ToDecimal(v.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }
                if (columnaActual.Equals(6) && !string.IsNullOrEmpty(v.ToString()))
                {
                    alRetorno = 3;
                }
                // Searches by code (1) or by name (2) run only while an edit is in progress.
                // BuscarProducto's result replaces _Productos, which the pick list also reads.
                if (Editando.Equals(true) && (alRetorno.Equals(1) || alRetorno.Equals(2)))
                {
                    _Productos = BuscarProducto(alRetorno, textoBusqueda);
                    if (_Productos.Count > 0)
                    {
                        if (_Productos.Count.Equals(1))
                        {
                            // A single match is assigned at once. The edit is ended and cancelled,
                            // Editando is cleared and the cursor moves on. A GestionarSeries value
                            // of "S" locks the quantity column, any other non-empty value unlocks
                            // it, and an empty value leaves it as it was.
                            AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();
                            ConfigurarCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;
                            if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                            {
                                if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                {
                                    grcCantidad.ReadOnly = true;
                                }
                                else
                                {
                                    grcCantidad.ReadOnly = false;
                                }
                            }
                        }
                        if (_Productos.Count > 1)
                        {
                            // With several matches, the pick list is shown just below the current
                            // row. For example, the top of the list equals 18 + grid top + header
                            // height + (row index − scrolled rows) × the grid's row height (22
                            // pixels).
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            int topProductos = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                            pnlproductos.Top = topProductos;
                            pnlproductos.Visible = true;
                            grdProductos.DataSource = _Productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                    else
                    {
                        // With no match, the line is cleared, the edit is ended and the user is
                        // told the product does not exist.
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                if (Editando.Equals(true) && alRetorno.Equals(3))
                {
                    // Step 3 ends the edit and moves the cursor with ConfigurarCursorDetalle(2),
                    // the same call Enter uses.
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }
                if (alRetorno == 0)
                {
                    // Step 0 cancels the validation and puts the current cell back on the
                    // validated one, so the user stays on the rejected value.
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception ex)
            {
                // Conversion errors, such as text that is not a decimal in a numeric cell, end
                // here and are shown as a message.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}

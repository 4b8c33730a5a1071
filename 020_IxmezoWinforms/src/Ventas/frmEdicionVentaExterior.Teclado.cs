/*
 * Handles the keyboard and cell validation for the detail grid of an export sale edit form.
 * SettingKeyDownDetalle maps keys on grdDetalle to lookup dialogs for lots, VAT, series, packages,
 * price lists, additional data, units of measure, warehouses and the admin password. Each dialog's
 * result is written into the current line of _Venta, and totals and the grid are then refreshed.
 * ValidarEntradaCelda syncs the warehouse, turns emptied numeric cells into zero, and then either
 * searches products by code or name or recalculates the edited value. When a code or name search
 * finds several products it opens a pick list panel, and SettingKeyDownProductos closes that panel
 * or takes a product from it. All three methods share _Venta, the grid's current row index, the
 * Editando flag and _Productos, and each one shows any exception in a message box instead of
 * letting it propagate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Ixmezo.Winforms.Formularios;

using Ixmezo.Negocio.Sistema;
using Validaciones = Ixmezo.Negocio.Sistema.Validaciones;

using Ixmezo.Winforms.Sistema;

using Ixmezo.Entorno;
using Ixmezo.Clases;

using MsSql = Ixmezo.Negocio.Ventas;
using Ixmezo.Entidades;



using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using DataGridViewDetalle = Ixmezo.Winforms.Controles.DataGridViewDetalle;
using Usuarios = Ixmezo.Negocio.Sistema.Usuarios;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExterior : Edicion
    {
        #region Metodos

        /// <summary>
        /// Every branch works on grdDetalle.CurrentRow.Index. If the grid has no current row, the
        /// resulting exception ends in the catch below and is shown as a message.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key press stops the grid's own Enter handling, which would
                    // move down a row, so that ConfigurarCursorDetalle(2) alone decides where the
                    // cursor goes.
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }

                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }

                // Some branches test KeyCode and others test KeyData. KeyData includes modifiers,
                // so Shift+F3 or Ctrl+F3 does not open lots, while Return, F2 and F4 also fire
                // with a modifier held.
                if (e.KeyData.Equals(Keys.F3))
                {
                    frmConsultaLotes consultaLotes = new frmConsultaLotes(0);
                    consultaLotes.ShowDialog();

                    if (consultaLotes.OkReturn)
                    {
                        // ValReturn is unboxed with a cast, so it must hold an int. Anything else
                        // throws, and the catch below reports it.
                        _Venta.AsignarLoteDetalle(grdDetalle.CurrentRow.Index, (int)consultaLotes.ValReturn, consultaLotes.Lote);
                        MostrarTotal();
                        grdDetalle.Refresh();
                    }
                }

                if (e.KeyCode == Keys.F4)
                {
                    frmConsultaImpuestoValorAgregado consultaImpuestoValorAgregado = new frmConsultaImpuestoValorAgregado();
                    consultaImpuestoValorAgregado.ShowDialog();

                    if (consultaImpuestoValorAgregado.OkReturn)
                    {
                        // The returned value goes through its text before conversion, so any value
                        // whose text is a whole number is accepted.
                        _Venta.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(consultaImpuestoValorAgregado.ValReturn.ToString()));
                        MostrarTotal();
                        // Rebinding with false reloads the values without rebuilding the columns.
                        // Select then gives focus back to the grid after the modal dialog.
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                }

                if (e.KeyData.Equals(Keys.F5))
                {
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }

                if (e.KeyData.Equals(Keys.F7))
                {
                    // If the emission date text does not parse, Convert.ToDateTime throws and the
                    // catch shows the error, so the packages dialog never opens.
                    Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // A quantity whose text is empty, or one equal to zero, is replaced by 1
                        // before the dialog. For example, 0.00 becomes 1.00, so the packages
                        // dialog starts from one unit.
                        if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;

                        if (Convert.ToDecimal(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()) == 0.00M)
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;


                        // The dialog receives the detail line itself and the configured number of
                        // decimals for export sale quantities. On OK the returned quantity is
                        // applied through AsignarCantidad.
                        frmConsultaBultos consulta = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                        consulta.ShowDialog();

                        if (consulta.OkReturn)
                        {
                            AsignarCantidad(Convert.ToDecimal(consulta.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F8))
                {
                    // Price selection is offered only for lines that already hold a product.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        int bodegaId = 0;
                        int listaVentaId = 0;

                        if (cboBodegas.SelectedIndex >= 0)
                            bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                        // A missing warehouse or price list shows a message and returns. Because
                        // the return is inside the try, it leaves the whole key handler.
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

                        frmConsultaListasVenta consulta = new frmConsultaListasVenta(bodegaId, _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                        consulta.ShowDialog();

                        if (consulta.OkReturn)
                        {
                            // The chosen price is applied together with the warehouse and the
                            // price list that were selected in the header combos.
                            _Venta.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, bodegaId, listaVentaId, Convert.ToDecimal(consulta.ValReturn));
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F9))
                {
                    // Additional data can only be edited on a selected line. The description is
                    // set to the product name before the dialog opens, so it keeps that value even
                    // if the dialog is cancelled.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta.Descripcion = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                        frmEdicionDatosAdicionalesDetalleVenta edicionDatosAdicionales = new frmEdicionDatosAdicionalesDetalleVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta);
                        edicionDatosAdicionales.ShowDialog();
                        
                        if (edicionDatosAdicionales.OkReturn)
                        {
                            var datoAdicionalDetalleVenta = (Entidades.DatoAdicionalDetalleVenta)edicionDatosAdicionales.ValReturn;

                            // On OK the edited data replaces the line's data, and its description
                            // becomes the line's product name.
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].DatoAdicionalDetalleVenta = datoAdicionalDetalleVenta;
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto = datoAdicionalDetalleVenta.Descripcion;
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F10))
                {
                    // Changing the unit is available only when the package calculation mode
                    // parameter equals AVANZADO, compared without regard to case.
                    if (Variables.Parametros.Modo_Calculo_Bulto_Producto.ToUpper().Equals("AVANZADO"))
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                        {
                            Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                            frmConsultaUnidadMedida consulta = new frmConsultaUnidadMedida(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                            consulta.ShowDialog();

                            if (consulta.OkReturn)
                            {
                                // The warehouse, price list and unit checks run after the unit
                                // dialog. Returning at any of them discards the unit the user just
                                // picked.
                                int bodegaId = 0;
                                int listaVentaId = 0;
                                int unidadMedidaId = 0;

                                if (cboBodegas.SelectedIndex >= 0)
                                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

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

                                unidadMedidaId = Convert.ToInt32(consulta.ValReturn);

                                if (unidadMedidaId <= 0)
                                {
                                    MessageBox.Show("Seleccione una unidad de medida.");
                                    return;
                                }

                                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                                // Here only an empty quantity becomes 1. Unlike the F7 branch, a
                                // zero quantity is left unchanged.
                                if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;

                                frmConsultaBultos consultaBultos = new frmConsultaBultos(_Venta.Detalle[grdDetalle.CurrentRow.Index], Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion);
                                consultaBultos.ShowDialog();

                                if (consultaBultos.OkReturn)
                                {
                                    // The unit is assigned before the quantity, so AsignarCantidad
                                    // works on the line as AsignarUnidadMedida has already updated
                                    // it.
                                    _Venta.AsignarUnidadMedida(grdDetalle.CurrentRow.Index, unidadMedidaId, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId);
                                    AsignarCantidad(Convert.ToDecimal(consultaBultos.ValReturn));
                                    grdDetalle.Refresh();
                                }

                                // Totals are recomputed once a unit was chosen, whether the
                                // packages dialog was accepted or cancelled.
                                MostrarTotal();
                                grdDetalle.Refresh();
                            }
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F11))
                {
                    // Per-line warehouses are offered only when the multiple warehouse parameter
                    // is S, compared without regard to case.
                    if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                    {
                        int bodegaId = 0;

                        if (cboBodegas.SelectedIndex >= 0)
                            bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                        if (bodegaId <= 0)
                            MessageBox.Show("Seleccione una bodega.");

                        // The dialog receives the product, the line's current warehouse and the
                        // emission date. On OK the line is moved to the returned warehouse.
                        frmConsultaBodegas consulta = new frmConsultaBodegas(_Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId, _Venta.Detalle[grdDetalle.CurrentRow.Index].BodegaId, Convert.ToDateTime(txtFechaEmision.Text));
                        consulta.ShowDialog();

                        if (consulta.OkReturn)
                        {
                            _Venta.AsignarBodegaDetalle(grdDetalle.CurrentRow.Index, (int)consulta.ValReturn);
                            MostrarTotal();
                            grdDetalle.Refresh();
                        }
                    }
                }

                if (e.KeyData.Equals(Keys.F12))
                {
                    // F12 toggles admin mode. When it is off, a password is requested and checked
                    // against the user admin. When it is on, admin mode is switched off and
                    // AplicarPermisos restores the column permissions.
                    if (!PasswordAdmin)
                    {
                        frmPasswordAdmin consulta = new frmPasswordAdmin();
                        consulta.ShowDialog();

                        if (consulta.OkReturn)
                        {
                            string password = (string)consulta.ValReturn;
                            bool nvaPassword = Usuarios.Get().ValidarPassword("admin", password);

                            if (nvaPassword)
                            {
                                PasswordAdmin = true;
                                // A valid password unlocks the unit price column. It also makes
                                // exactly one of discount percent or sale price editable, chosen
                                // by the discount calculation type parameter: PORCENTAJE unlocks
                                // the percent, and any other value unlocks the sale price.
                                grcPrecioUnitario.ReadOnly = false;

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
                                MessageBox.Show("Password incorrecto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles keys on the product pick list panel that ValidarEntradaCelda opens when a search
        /// finds several products. Because the switch is on KeyData, keys pressed with a modifier
        /// are ignored.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        pnlproductos.Visible = false;
                        // The panel's grid is bound to _Productos, so its current row index
                        // selects the same product from the list. The panel is hidden before the
                        // product is assigned to the detail line.
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;

                    case Keys.Tab:
                        // Tab and Escape both close the panel without choosing a product and
                        // return focus to the detail grid.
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
        /// Runs when a detail cell is validated. It syncs the warehouse, zeroes emptied numeric
        /// cells, and sets tipo from the edited column: 1 means search by code, 2 search by name, 3
        /// value applied and cursor moved on, 0 value rejected. Every search, apply or reject step
        /// cancels the validation and ends the edit itself.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object valor = e.FormattedValue;

                // A new sale always takes the warehouse from the combo. An existing sale takes it
                // only when it has no warehouse yet, so its stored warehouse is kept.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    if (_Venta.Modo.Equals(Modo.Nuevo))
                        _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                    else
                    {
                        if (_Venta.BodegaId <= 0)
                            _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                    }
                }

                // Without a warehouse the user is sent to the combo, and the validation is not
                // cancelled.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    cboBodegas.Focus();
                    return;
                }

                // On a selected row, an emptied numeric cell is stored as zero. valor is also set
                // to "0.00" so the early return below is skipped and the matching recalculation
                // branch still runs. An emptied discount also gives the cell in edit the zero, so
                // the grid commits zero into the line and not an empty value, which it takes as null.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") &&
                    string.IsNullOrEmpty(valor.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") &&
                    string.IsNullOrEmpty(valor.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") &&
                    string.IsNullOrEmpty(valor.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00M;
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") &&
                    string.IsNullOrEmpty(valor.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                    valor = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }

                // Nothing more happens outside edit mode or when the value is empty. For example,
                // an emptied quantity on a line that is not selected stays empty and stops here.
                if (Editando.Equals(false) || string.IsNullOrEmpty(valor.ToString()))
                    return;

                string filtro = null;
                // The column is read from the grid's current cell, while the name tests use
                // e.ColumnIndex.
                int columna = grdDetalle.CurrentCell.ColumnIndex;
                int tipo = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    tipo = 1;
                    filtro = valor.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    tipo = 2;
                    filtro = valor.ToString();

                    // When additional detail data is enabled with S and the line is selected, a
                    // typed name is treated as an applied value (3) and no product search is made.
                    if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") &&
                        _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        tipo = 3;
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") &&
                    !string.IsNullOrEmpty(valor.ToString()))
                {
                    tipo = 3;

                    // If AsignarCantidad returns false, tipo becomes 0 and the cursor stays in the
                    // cell. If it returns true, the grid is rebound, the quantity cell becomes
                    // current again, and Editando is set so the tipo 3 branch below runs.
                    bool cancelar = AsignarCantidad(Convert.ToDecimal(valor.ToString()));

                    if (!cancelar)
                        tipo = 0;
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }
                }


                // Any non-empty value in the column at index 19 is accepted as applied without
                // further processing. The column at index 6 is handled the same way further down.
                if (columna.Equals(19) && !string.IsNullOrEmpty(valor.ToString()))
                {
                    tipo = 3;
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") &&
                    !string.IsNullOrEmpty(valor.ToString()))
                {
                    tipo = 3;

                    // Convert.ToDecimal parses using the current culture. Text that is not a
                    // number throws, the catch shows the error, and the validation is not
                    // cancelled.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(valor.ToString());
                    AsignarPrecioUnitario(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") &&
                    !string.IsNullOrEmpty(valor.ToString()))
                {
                    tipo = 3;

                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(valor.ToString());
                    AsignarPrecioVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") &&
                    !string.IsNullOrEmpty(valor.ToString()))
                {
                    tipo = 3;

                    // InputDescuento is set before the discount is written and recalculated
                    // through AsignarPorcentajeDescuentoDetalle.
                    InputDescuento = true;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(valor.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }

                if (columna.Equals(6) && !string.IsNullOrEmpty(valor.ToString()))
                {
                    tipo = 3;
                }

                // Product searches run only while a cell is in edit mode. The code column searches
                // by code and the name column by name, in both cases using the typed text.
                if (Editando.Equals(true) && (tipo.Equals(1) || tipo.Equals(2)))
                {
                    _Productos = BuscarProducto(tipo, filtro);

                    // When nothing matches, the line is cleared, the edit is cancelled and ended,
                    // and the user is told that the product does not exist.
                    if (_Productos.Count <= 0)
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();

                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion,
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (_Productos.Count.Equals(1))
                        {
                            // A single match is assigned straight away and the cursor is moved
                            // with ConfigurarCursorDetalle(1).
                            AsignarProducto(_Productos[0]);
                            
                            grdDetalle.EndEdit();
                            ConfigurarCursorDetalle(1);
                            
                            e.Cancel = true;
                            Editando = false;

                            // Quantity becomes read-only when the product's GestionarSeries flag
                            // is S. Any other non-empty value makes it editable, and an empty flag
                            // leaves the column as it was.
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
                    }

                    // With several matches the edit is cancelled and the pick list panel is shown.
                    // Choosing a product then continues in SettingKeyDownProductos.
                    if (_Productos.Count > 1)
                    {
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();

                        // This places the panel one row below the current visible row, at the grid's
                        // row height (22 pixels). For example, with the grid top at 100, a header of
                        // 22, row 5 and 2 rows scrolled: 18 + 100 + 22 + (5 - 2) * 22 = 206.
                        int alto = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                        
                        pnlproductos.Top = alto;
                        pnlproductos.Visible = true;

                        grdProductos.DataSource = _Productos;

                        grdProductos.Focus();
                        grdProductos.Select();
                    }
                }

                // An applied value ends the edit and moves the cursor on the same way the Return
                // key does.
                if (Editando.Equals(true) && tipo.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();

                    ConfigurarCursorDetalle(2);
                }

                // A rejected value, or an edited column that sets no tipo, cancels validation and
                // makes the same cell current again, so the user stays on it.
                if (tipo == 0)
                {
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception ex)
            {
                // Errors here, such as a value that cannot be converted, are shown as a message
                // and do not cancel the validation.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}

/*
 * Handles the entry grid of a restaurant sale, plus lookups of the customer and seller that fill
 * the form header. ValidarEntradaCelda reads each edited cell and gives it a code in orden: search
 * for a product, accept a value and move on, or reject the edit. It writes quantities, prices and
 * discounts to the shared _Venta model and then moves the cursor through ConfigurarCursorDetalle,
 * following the configured movement type. The Editando flag, the _Productos list and the grid's
 * current cell are shared by these steps, and Editando is cleared once a lookup or a value has
 * been handled. The customer lookups fill text boxes and combos from _Venta, may fetch a default
 * seller, and then move focus with SettingFocus.
 */
namespace Ixmezo.Winforms.Ventas 
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Ixmezo.Winforms.Formularios;
    using Ixmezo.Winforms.Sistema;
    using Ixmezo.Winforms.Controles;
    using Ixmezo.Negocio.Sistema;
    using Ixmezo.Entidades;
    using Ixmezo.Negocio.Winforms;
    using System.Collections.Generic;
    using Ixmezo.Negocio.Ventas;
    using Ixmezo.Clases;
    using Ixmezo.Negocio.Sistema.Validaciones;
    using Ixmezo.Entorno;
    using Ixmezo.Winforms.Compras;
    using Modo = Ixmezo.Negocio.Sistema.Modo;
    using Tercero = Ixmezo.Entidades.Tercero;
    using Terceros = Ixmezo.Negocio.Winforms.Terceros;

    public partial class frmEdicionVentaRestaurante : Ixmezo.Winforms.Formularios.Edicion
    {
        #region VALIDACIONES

        /// <summary>
        /// orden codes the outcome: 1 searches by code, 2 searches by name, 3 accepts the value and
        /// moves the cursor, and 0 cancels and keeps the cursor on the cell. Example: an empty
        /// quantity on a selected row is first turned into "0.00". It is then no longer empty, so
        /// the quantity branch runs AsignarCantidad(0) and its answer decides between orden 3 and
        /// orden 0.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object value = e.FormattedValue;

                // The warehouse is copied from the emission point on every validation. When the
                // warehouse is missing, the method returns without setting e.Cancel, so the grid
                // still accepts the cell.
                _Venta.BodegaId = Variables.PuntoEmision.BodegaId;

                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                #region VALIDACION PARA CANTIDADES TIPO TEXTO

                // An emptied quantity, price or discount on a selected row becomes 0.00 in both
                // the model and the local value. This means later checks never see an empty
                // numeric cell for such rows. An emptied discount also becomes 0.00 in the cell in
                // edit, so the grid commits zero and not an empty value.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && string.IsNullOrEmpty(value.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    value = "0.00";
                }

                #endregion

                #region VALIDACION PARA PRECIOS TIPO TEXTO

                // For each of the unit price and sale price columns, an emptied value on a
                // selected row is set to zero in the model and in value.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(value.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    value = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && string.IsNullOrEmpty(value.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00M;
                    value = "0.00";
                }
                #endregion

                #region VALIDACION PARA PORCENTAJE DE DESCUENTO TIPO TEXTO

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && string.IsNullOrEmpty(value.ToString()) && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                    value = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }
                #endregion

                // The method stops here when no edit is in progress or the value is still empty,
                // for example on a row that is not selected. e.Cancel stays false, so the grid
                // keeps the empty cell.
                if (Editando.Equals(false) || string.IsNullOrEmpty(value.ToString()))
                    return;

                string cadenaBusqueda = null;

                // columnaActual holds the position of the current cell, and two checks below
                // compare it with fixed positions instead of column names. Moving the columns
                // around changes which cells those checks reach.
                int columnaActual = grdDetalle.CurrentCell.ColumnIndex;

                int orden = 0;

                #region COLUMNA CODIGO

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    orden = 1;
                    cadenaBusqueda = value.ToString();
                }
                #endregion

                #region COLUMNA NOMBRE PRODUCTO

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    orden = 2;
                    cadenaBusqueda = value.ToString();

                    // With this parameter set to "S", a name typed on a row that is already
                    // selected counts as an accepted value (orden 3) instead of starting a new
                    // product search.
                    if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        orden = 3;

                }
                #endregion

                #region COLUMNA CANTIDAD
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(value.ToString()))
                {
                    orden = 3;

                    // Convert.ToDecimal parses with the current culture. Text it cannot parse
                    // throws and ends in the catch below, before the model or orden change.
                    // A quantity rejected by AsignarCantidad sets orden 0, so the edit is
                    // cancelled and the cursor stays on the quantity cell.
                    bool validado = AsignarCantidad(Convert.ToDecimal(value.ToString()));

                    // A rejected quantity leaves orden 0, and the block at the end then cancels
                    // the edit on this cell.
                    if (!validado)
                    {
                        orden = 0;
                    }
                    else
                    {
                        // ResetBindings(false) refreshes the grid's values from the model without
                        // reloading the column schema. Editando is set back to true so the orden 3
                        // block below still runs, ends the edit and moves the cursor with
                        // ConfigurarCursorDetalle(2).
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }

                }
                #endregion

                #region COLUMNA VENDEDOR

                // A non-empty value in the column at this fixed position is accepted as is, with
                // no model update here.
                if (columnaActual.Equals(19) && !string.IsNullOrEmpty(value.ToString()))
                {
                    orden = 3;
                }

                #endregion

                #region COLUMNA PRECIO UNITARIO

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(value.ToString()))
                {
                    orden = 3;
                    // The parsed price is written to the model first, then passed to
                    // AsignarPrecioUnitario. If parsing fails, the catch runs and neither the
                    // model nor orden changes.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(value.ToString());
                    AsignarPrecioUnitario(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }
                #endregion

                #region COLUMNA PRECIO DE VENTA

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && !string.IsNullOrEmpty(value.ToString()))
                {
                    orden = 3;
                    // Same pattern as the unit price: the model value is set, then
                    // AsignarPrecioVenta is given the stored value.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(value.ToString());
                    AsignarPrecioVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }

                #endregion

                #region COLUMNA PORCENTAJE DE DESCUENTO

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(value.ToString()))
                {
                    orden = 3;
                    // InputDescuento is raised before the discount is stored and applied through
                    // AsignarPorcentajeDescuentoDetalle.
                    InputDescuento = true;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(value.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }

                #endregion

                // A non-empty value in the column at this fixed position is also simply accepted
                // with orden 3.
                if (columnaActual.Equals(6) && !string.IsNullOrEmpty(value.ToString()))
                {
                    orden = 3;
                }

                // Product lookups run only for orden 1 or 2. Each outcome sets e.Cancel, which
                // cancels the grid's validation of the typed text, and clears Editando, so a
                // repeated validation of the same cell returns early at the Editando check.
                if (Editando.Equals(true) && (orden.Equals(1) || orden.Equals(2)))
                {
                    _Productos = BuscarProducto(orden, cadenaBusqueda);

                    // No match clears the row through LimpiarDetalle and then reports that the
                    // product does not exist.
                    if (_Productos.Count <= 0)
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // A single match is assigned straight to the row, and the cursor moves
                        // with ConfigurarCursorDetalle(1).
                        if (_Productos.Count.Equals(1))
                        {
                            AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();
                            ConfigurarCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;

                            // GestionarSeries "S" makes the whole quantity column read-only, and
                            // any other non-empty value makes it editable. A null or empty value
                            // leaves ReadOnly as it was.
                            if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                            {
                                if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                                    grcCantidad.ReadOnly = true;
                                else
                                    grcCantidad.ReadOnly = false;
                            }
                        }
                        // Several matches open the pnlproductos picker instead of choosing one.
                        // Its grid is bound to _Productos and takes the focus, so the choice is
                        // made there.
                        if (_Productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            // Places the panel just below the current row, at the grid's 22-pixel rows.
                            // Example: Top 40, header 23, current row 5, 2 rows scrolled gives 18
                            // + 40 + 23 + 3 * 22 = 147.
                            int height = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - this.RowsScrolling) * grdDetalle.RowTemplate.Height);
                            pnlproductos.Top = height;
                            pnlproductos.Visible = true;
                            grdProductos.DataSource = _Productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }
                // An accepted value ends the edit and moves the cursor with
                // ConfigurarCursorDetalle(2).
                if (Editando.Equals(true) && orden.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }
                // orden is still 0 for a rejected quantity or for a column none of the branches
                // above handles. The edit is cancelled and the current cell is set back to the
                // cell being validated.
                if (orden == 0)
                {
                    e.Cancel = true;
                    grdDetalle.CurrentCell = grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
             }
             catch (Exception ex)
             {
                // Parse failures from Convert.ToDecimal land here. The catch does not set
                // e.Cancel.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }
        }

        /// <summary>
        /// Orden tells where the cursor goes: 1 after a product was assigned, 2 after a value was
        /// accepted, 3 on the current row without moving down. The movement type parameter picks
        /// the target column. Any value outside 1–6 leaves the current cell unchanged.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {   
                int ajuste = 0;
                
                // ajuste is 1 only while the current row is above the last model row, so "next
                // row" never goes past the detail list. Example: with 3 details, from row 1 the
                // cursor moves to row 2, and from row 2 it stays on row 2.
                if (grdDetalle.CurrentRow.Index < _Venta.Detalle.Count - 1)
                {
                    ajuste = 1;
                }
                
                // After a product is assigned, types 1 and 2 jump to the code or name column of
                // the next row. Types 3–6 stay on the same row's quantity so that it can be typed.
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + ajuste].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + ajuste].Cells["grcNombre"];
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
                // After a value is accepted, odd types 3 and 5 go to the next row's code column
                // and even types 4 and 6 go to its name column. Types 5 and 6 first stop on the
                // same row's unit price when leaving the quantity column.
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + ajuste].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + ajuste].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + ajuste].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + ajuste].Cells["grcNombre"];
                            break;
                        case 5:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            else
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + ajuste].Cells["grcCodigo"];
                            break;
                        case 6:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            else
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + ajuste].Cells["grcNombre"];
                            break;
                    }
                }
                // Orden 3 keeps the cursor on the current row. Odd types go to the code column and
                // even types go to the name column.
                if (Orden == 3)
                {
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyPress filter for grid cells: setting e.Handled to true drops the key. In the
        /// quantity, unit price and discount columns, digits, backspace (char 8) and any
        /// punctuation get through, so '.', ',' and '-' pass as well. The column at position 19
        /// accepts digits and backspace only.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") || grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    if (!char.IsDigit(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !e.KeyChar.Equals((char)8))
                        e.Handled = true;
                    else
                        e.Handled = false;
                }

                if (this.grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals((char)8))
                        e.Handled = true;
                    else
                        e.Handled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region PROCEDIMIENTOS Y FUNCIONES

        /// <summary>
        /// The model does the search: _Venta.BuscarTercero returns the match and reports through
        /// its ref arguments whether to offer creating a customer, and under which number. The
        /// fields are then filled from _Venta.Tercero and _Venta.TerceroCliente, not from the
        /// returned object.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                bool mostrarmensaje = false;
                int mostrarregistro = 0;
                Tercero _Tercero = _Venta.BuscarTercero(cadbus, orden, ref mostrarmensaje, ref mostrarregistro);

                if (_Tercero != null)
                {
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;

                    // The customer's price list and payment method are preselected in the combos
                    // from the customer record.
                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        // When default sellers are enabled, the customer's seller is looked up by
                        // id with tab set, which also focuses the grid. SettingFocus(2) runs
                        // afterwards, so where the document type and parameter match, focus ends
                        // on a seller box instead.
                        this.BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(), 0, true);
                    }
                    SettingFocus(2);
                    btnModificarTercero.Enabled = true;
                }
                else
                {
                    // When the model asks for it, a customer creation dialog opens with
                    // mostrarregistro. If it closes with OkReturn, the same method searches again
                    // by id. Example: mostrarregistro 57 leads to BuscarTercero("57", 0).
                    if (mostrarmensaje && mostrarregistro > 0)
                    {
                        frmEdicionTercero frmEdicionTercero = new frmEdicionTercero(Modo.CREAR, mostrarregistro);
                        frmEdicionTercero.ConfigurarCliente();
                        frmEdicionTercero.ShowDialog();

                        if (frmEdicionTercero.OkReturn)
                        {
                            BuscarTercero(mostrarregistro.ToString(), 0);
                        }
                    }
                    else
                    {
                        btnModificarTercero.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same header filling as BuscarTercero, but without the default seller or the creation
        /// dialog. The modify button is enabled whether or not a customer is found.
        /// </summary>
        public void BuscarSoloTercero(string cadbus, int orden)
        {
            try
            {
                Tercero _Tercero = _Venta.BuscarTercero(cadbus, orden); 

                if (_Tercero != null)
                {
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;
                    SettingFocus(2);
                    btnModificarTercero.Enabled = true;
                }
                else
                {
                    btnModificarTercero.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Series editing for the current row requires a warehouse and a selected price list first.
        /// Each failed check shows a message and returns before anything changes.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int BodegaId = Variables.PuntoEmision.BodegaId;
                int ListaPrecioId = 0;

                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    ListaPrecioId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (ListaPrecioId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                // The issue date is parsed with the current culture and checked by Fecha before
                // the model edits the series for the current row. MostrarTotal then refreshes the
                // totals. Any failure shows its message.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                _Venta.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), BodegaId, ListaPrecioId);
                MostrarTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 1 focuses a customer box and orden 2 focuses a seller box. The parameter set
        /// depends on whether the sale is a restaurant invoice or a restaurant note. Other document
        /// types or parameter values leave focus where it is.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (_Venta.DocumentoId == (int)Documento.VentaFacturaRestaurante)
                {
                    #region FOCO CLIENTE

                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 0)
                        {
                            txtCodigoTercero.Focus();
                        }
                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                        {
                            txtIdentificacion.Focus();
                        }
                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                        {
                            txtNombreCliente.Focus();
                        }
                    }

                    #endregion

                    #region FOCO VENDEDOR

                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                        {
                            txtCodigoVendedor.Focus();
                        }
                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                        {
                            txtNombreVendedor.Focus();
                        }
                    }

                    #endregion
                }
                if (_Venta.DocumentoId == (int)Documento.VentaNotaRestaurante)
                {
                    #region FOCO CLIENTE

                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {
                            txtCodigoTercero.Focus();
                        }
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            txtIdentificacion.Focus();
                        }
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            txtNombreCliente.Focus();
                        }
                    }

                    #endregion

                    #region FOCO VENDEDOR

                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                        {
                            txtCodigoVendedor.Focus();
                        }
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                        {
                            txtNombreVendedor.Focus();
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 0 looks the seller up by id, 1 by a partial seller code, and 2 by a partial name
        /// among sellers. Any other orden keeps the empty new Tercero for the seller query.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Tercero terceroBuscado = new Tercero();
                switch (orden)
                {
                    case 0:
                        terceroBuscado = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        terceroBuscado = Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        terceroBuscado = Terceros.Get().BuscarNombreLike(TipoTercero.Vendedor, cadbus);
                        break;
                }
                // The seller records are fetched for the found TerceroId, and only the first is
                // used. If a lookup returned null, reading TerceroId throws and the catch shows
                // the message.
                List<Entidades.TerceroVendedor> listaVendedores = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(terceroBuscado.TerceroId);
                // When no seller record exists, the method returns quietly and leaves the seller
                // fields and _Venta.VendedorId as they were.
                if (listaVendedores.Count <= 0)
                {
                    return;
                }
                else
                {
                    Entidades.TerceroVendedor vendedor = listaVendedores[0];
                    _Venta.VendedorId = vendedor.TerceroId;
                    txtCodigoVendedor.Text = vendedor.Codigo;
                    txtNombreVendedor.Text = terceroBuscado.Nombre;
                    // With tab set, the cursor is placed on the current row through
                    // ConfigurarCursorDetalle(3) and the grid takes the focus.
                    if (tab)
                    {
                        ConfigurarCursorDetalle(3);
                        grdDetalle.Focus();
                    }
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

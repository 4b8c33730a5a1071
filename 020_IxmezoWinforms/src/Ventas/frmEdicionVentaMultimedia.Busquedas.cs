/*
 * Checks what is typed into the sale detail grid and looks up products, customers and salespeople
 * for the sales edit form. ValidarEntradaCelda sorts each edited cell by column: code and name
 * cells start a product search, numeric cells go to the Asignar methods, and
 * ConfigurarCursorDetalle then moves the cursor by the Tipo_Desplazamiento_Detalle_Factura
 * setting. All methods share _Venta, whose Detalle list is indexed by the grid's row index, along
 * with the Editando flag and _Productos. BuscarTercero fills the customer fields and can chain
 * into BuscarVendedor, which can place the cursor in the grid. Each method shows any exception in
 * a message box.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Controles;
using Ixmezo.Clases;
using Ixmezo.Reportes;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using Tercero = Ixmezo.Entidades.Tercero;
using TerceroVendedor = Ixmezo.Entidades.TerceroVendedor;
#endregion

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaMultimedia : Edicion
    {
        #region "Eventos para la entrada de datos en la Grilla"

        /// <summary>
        /// Funcion que verifica si el producto existe.
        /// </summary>
        /// <param name="e"></param>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // dato starts as the text being committed; the blocks below may replace it with
                // "0.00" before the rest of the method reads it.
                object dato = e.FormattedValue;

                // The warehouse of the selected emission point is copied into _Venta on every
                // validation, so a change of emission point takes effect on the next committed
                // cell.
                if (cboPuntosEmision.SelectedIndex >= 0 )
                {
                    _Venta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }

                // With no warehouse the method returns without setting e.Cancel, so the grid keeps
                // the typed value unchecked while focus moves to the emission point list.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                // An emptied numeric cell on an already selected row is stored as zero in the
                // model. The placeholder text also keeps the empty-value check below from
                // returning early. An emptied discount also puts the zero into the cell in edit,
                // so the grid commits zero and not an empty value.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && string.IsNullOrEmpty(dato.ToString())
                    && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {

                    _Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00m;
                    dato = "0.00";

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(dato.ToString())
                    && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {

                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00m;
                    dato = "0.00";

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && string.IsNullOrEmpty(dato.ToString())
                    && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {

                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00m;
                    dato = "0.00";

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && string.IsNullOrEmpty(dato.ToString())
                    && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {

                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00m;
                    dato = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";

                }

                // Past this point only a grid in edit mode (Editando true) with a non-empty value
                // is processed; an emptied cell on a row not flagged Seleccionado is accepted here
                // as empty.
                if (Editando.Equals(false) || string.IsNullOrEmpty(dato.ToString()))
                    return;


                // campo picks the branch at the end: 1 searches by code, 2 searches by name, 3
                // accepts a value and moves on, and 0 keeps the cursor in the rejected cell. aux
                // carries the search text.
                string aux = null;
                
                // columna is the current cell's position; the checks below on 19 and 6 compare by
                // position, unlike the name checks, so reordering the grid's columns changes which
                // cells they match.
                int columna = grdDetalle.CurrentCell.ColumnIndex;
                int campo = 0;



                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {

                    campo = 1;
                    aux = dato.ToString();

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {

                    campo = 2;
                    aux = dato.ToString();

                    // When Datos_Adicionales_Detalle_Venta is "S" (in any case) and the row is
                    // already flagged Seleccionado, the name cell is taken as free text and not
                    // searched, because campo becomes 3.
                    if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        campo = 3;
                    }

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(dato.ToString()))
                {

                    campo = 3;
                    // A false result from AsignarCantidad rejects the cell (campo 0). Text that
                    // Convert.ToDecimal can't parse, such as "1..2", throws and lands in the
                    // catch. For example, an emptied quantity on a selected row arrives here as
                    // "0.00" and calls AsignarCantidad(0).
                    bool resultado = AsignarCantidad(Convert.ToDecimal(dato.ToString()));

                    if (!resultado)
                    {
                        campo = 0;
                    }
                    else
                    {
                        // ResetBindings(false) refreshes the grid's values from the bound list
                        // without a schema change. The current cell is then set back to this row's
                        // quantity, and Editando is set to true, which the campo 3 step below
                        // requires.
                        _BindingSource.ResetBindings(false);
                        this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }

                }
                // Column position 19, like position 6 below, gets campo 3 with no assignment made
                // in this method.
                if (columna.Equals(19) && !string.IsNullOrEmpty(dato.ToString()))
                {
                    campo = 3;
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(dato.ToString()))
                {

                    campo = 3;
                    // Unit price and sale price are first written into the detail row and then
                    // passed to their Asignar method, which receives the stored value rather than
                    // the text.
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(dato.ToString());
                    AsignarPrecioUnitario(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && !string.IsNullOrEmpty(dato.ToString()))
                {

                    campo = 3;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(dato.ToString());
                    AsignarPrecioVenta(_Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(dato.ToString()))
                {

                    campo = 3;
                    // InputDescuento is raised before the discount is applied, so
                    // AsignarPorcentajeDescuentoDetalle runs with the flag already set.
                    InputDescuento = true;
                    _Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(dato.ToString());
                    AsignarPorcentajeDescuentoDetalle(_Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);

                }

                if (columna.Equals(6) && !string.IsNullOrEmpty(dato.ToString()))
                {
                    campo = 3;
                }



                // Code and name entries query BuscarProducto. The results are kept in _Productos,
                // which also feeds the picker grid when there is more than one match.
                if (Editando.Equals(true) && (campo.Equals(1) || campo.Equals(2)))
                {
                    _Productos = BuscarProducto(campo, aux);

                    if (!(_Productos.Count > 0))
                    {
                        // With no match, the row is cleared, the edit is cancelled and ended, and
                        // editing mode is switched off before the message appears.
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (_Productos.Count.Equals(1))
                        {
                            // Exactly one match is assigned to the row, and
                            // ConfigurarCursorDetalle(1) moves the cursor on from the product
                            // cell.
                            AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();
                            ConfigurarCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;

                            // The flag sets ReadOnly on the whole quantity column, not just this
                            // row's cell, so it applies to every row while it stays set; an empty
                            // flag leaves ReadOnly as it was.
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
                            // With several matches the edit is cancelled and the picker panel is
                            // shown, listing _Productos and holding focus; assigning one of them
                            // is left to the picker.
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            // Places the product picker just below the current visible row,
                            // at the grid's row height (22 pixels). For example, with grid Top 100,
                            // header 20, row 5 and RowsScrolling 2, the result is 18 + 100 + 20 +
                            // 3 × 22 = 204.
                            int X =
                            18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex
                            - RowsScrolling) * grdDetalle.RowTemplate.Height);
                            pnlproductos.Top = X;
                            this.pnlproductos.Visible = true;
                            grdProductos.DataSource = _Productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }

                if (Editando.Equals(true) && campo.Equals(3))
                {
                    // An accepted value cell ends the edit and moves the cursor with
                    // ConfigurarCursorDetalle(2), whose target depends on the displacement mode.
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }

                if (campo == 0)
                {
                    // campo 0 covers a false AsignarCantidad and any column not matched above. The
                    // edit is cancelled and the same cell stays current, so the user remains in
                    // it.
                    e.Cancel = true;
                    grdDetalle.CurrentCell =
                        grdDetalle.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }

            }

            catch (Exception ex)
            {
                // e.Cancel stays as it was when the exception occurred; for example, a parse error
                // on quantity leaves it unset.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion para configurar el cursor al momento de ingresar dentro del detalle de la factura.
        /// </summary>
        /// <param name="Orden"></param>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                // filas is 1 only when another detail row follows the current one, so "next row"
                // moves stay on the last row instead of running past it. For example, with 3
                // detail rows, row index 1 gives filas 1 and row index 2 gives filas 0.
                int filas = 0;
                if (this.grdDetalle.CurrentRow.Index < this._Venta.Detalle.Count - 1)
                {
                    filas = 1;
                }

                // Orden 1 is used after a product is assigned: modes 1 and 2 jump to the next
                // row's code or name cell, and modes 3 to 6 stay on this row's quantity.
                if (Orden == 1)
                {
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index+filas].Cells["grcCodigo"];
                            break;
                        case 2:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filas].Cells["grcNombre"];
                            break;
                        case 3:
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

                // Orden 2 is used after a value cell is accepted: modes 1 and 3 go to the next
                // row's code, and modes 2 and 4 go to its name. Modes 5 and 6 go from quantity to
                // this row's unit price; from any other cell they go to the next row's code (5) or
                // name (6).
                if (Orden == 2)
                {
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filas].Cells["grcCodigo"];
                            break;
                        case 2:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filas].Cells["grcNombre"];
                            break;
                        case 3:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filas].Cells["grcCodigo"];
                            break;
                        case 4:
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filas].Cells["grcNombre"];
                            break;
                        case 5:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filas].Cells["grcCodigo"];
                            }
                            break;
                        case 6:
                            
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + filas].Cells["grcNombre"];
                            }
                            break;
                    }

                }

                // Orden 3 stays on the current row: odd modes select the code cell and even modes
                // the name cell. For every Orden, a mode outside 1 to 6 leaves the current cell
                // unchanged.
                if (Orden == 3)
                {
                    switch (Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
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
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion para validar dato ingresado en celda
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // KeyPress filter for the editing control. Quantity, unit price and discount
                // accept digits, punctuation and character code 8 (backspace), and setting Handled
                // drops any other key. Punctuation lets a decimal separator through, but also
                // characters such as '/', which Convert.ToDecimal in ValidarEntradaCelda can't
                // parse.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad" ) 
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {

                    if (!(char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar == 8))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }

                }

                // Column position 19 takes only digits and backspace, so no separator or sign can
                // be typed there.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8))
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
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion par abuscar un cliente
        /// </summary>
        /// <param name="cadbus"></param>
        /// <param name="orden"></param>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // On a hit, the fields are read from _Venta.Tercero and _Venta.TerceroCliente
                // rather than from the returned object, so they show what _Venta holds after the
                // search.
                Tercero tercero = _Venta.BuscarTercero(cadbus, orden);

                if (tercero != null)
                {
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    // The concept is rebuilt as "Venta a " plus the name, which replaces any
                    // concept typed earlier.
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    this.TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    this.MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    // The customer's price list and payment method are selected by value in their
                    // combos, while discount type and credit limit are kept on the form.
                    this.cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    this.cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;
                    // With Predeterminar_Vendedor_Factura "S" (in any case), the customer's
                    // salesperson is looked up by id with tab true, which moves the cursor into
                    // the grid. SettingFocus(2) runs after it, so for invoices and sales notes the
                    // salesperson field receives focus last.
                    if ( Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(),0,true);
                    }
                    
                    SettingFocus(2);
                    btnModificarTercero.Enabled = true;
                }
                else {

                    // The modify button is enabled only when a party is found.
                    btnModificarTercero.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion para buscar un tercero
        /// </summary>
        /// <param name="cadbus"></param>
        /// <param name="orden"></param>
        public void BuscarSoloTercero(string cadbus, int orden)
        {
            try
            {
                // This is the same lookup and field filling as BuscarTercero, but it never loads a
                // default salesperson.
                Tercero tercero = _Venta.BuscarTercero(cadbus, orden);

                if (tercero != null)
                {
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    this.TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    this.MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    this.cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    this.cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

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
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edicion de series del producto seleccionado
        /// 
        /// </summary>
        private void EditarSeriesProducto()
        {

            try
            {
                int bodega_id = 0;
                int lista_venta = 0;

                // The warehouse comes from the emission point and the price list from its combo;
                // each must be positive, or the method stops with a plain message. Unlike
                // ValidarEntradaCelda, this method does not store the warehouse in _Venta.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodega_id = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (bodega_id<=0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                {
                    lista_venta = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                }

                if (lista_venta <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                // The emission date text is converted and checked before the series edit. Text
                // that Convert.ToDateTime can't parse, or an exception from the check, skips the
                // edit and goes to the catch. The current grid row picks which detail line _Venta
                // edits.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(this.txtFechaEmision.Text));
                    _Venta.EditarSeriesProducto(this.grdDetalle.CurrentRow.Index,
                                                              Convert.ToDateTime(this.txtFechaEmision.Text),bodega_id,lista_venta);

                // Totals are redrawn after the series edit, since it can change the detail.
                this.MostrarTotal();

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Funcion para configurar el cursor segun sea necesario al inicio de la pantalla
        /// </summary>
        /// <param name="orden"></param>
        private void SettingFocus(int orden)
        {
            try
            {
                // orden 1 focuses a customer field and orden 2 a salesperson field, chosen by
                // per-document parameters. For the customer, 0 is code, 1 identification and 2
                // name; for the salesperson, 0 is code and 1 name. Other document types, orden
                // values and parameter values leave focus where it is.
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)//--->Factura
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 0)
                        {
                            this.txtCodigoTercero.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                        {
                            this.txtIdentificacion.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                        {
                            this.txtNombreCliente.Focus();
                        }
                    }

                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                        {
                            this.txtCodigoVendedor.Focus();
                        }
                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                        {
                            this.txtNombreVendedor.Focus();
                        }
                    }
                }

                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)//--->Nota de Venta
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {
                            this.txtCodigoTercero.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                        {
                            this.txtIdentificacion.Focus();
                        }

                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                        {
                            this.txtNombreCliente.Focus();
                        }
                    }

                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                        {
                            this.txtCodigoVendedor.Focus();
                        }
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                        {
                            this.txtNombreVendedor.Focus();
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Looks up a salesperson by id (orden 0), code pattern (1) or name pattern (2) and shows
        /// it; with tab true it then places the cursor with ConfigurarCursorDetalle(3) and focuses
        /// the grid.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Ixmezo.Negocio.Winforms.Terceros terc = Ixmezo.Negocio.Winforms.Terceros.Get();
                Tercero tercero = new Tercero();

                // An orden other than 0, 1 or 2 leaves tercero as a new Tercero, and the
                // salesperson query below receives that object's TerceroId.
                switch (orden)
                {

                    case 0:
                        

                        // The id search needs a numeric cadbus; otherwise Convert.ToInt32 throws
                        // and the catch shows the message.
                        tercero = terc.BuscarId(Convert.ToInt32(cadbus));
                        break;

                    case 1:
                       
                        tercero = terc.BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:

                        tercero = terc.BuscarNombreLike(TipoTercero.Vendedor,cadbus);
                        break;
                }

               
                
                // If the search returns null, reading TerceroId throws and the catch shows the
                // message.
                List<TerceroVendedor> vendedores =
                    Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);

                if (vendedores.Count > 0)
                {
                    // Only the first salesperson record is used: _Venta.VendedorId takes its
                    // TerceroId, the code comes from that record and the name comes from the party
                    // found above. With no records, nothing on the form changes.
                    TerceroVendedor vendedor = vendedores[0];
                    _Venta.VendedorId = vendedor.TerceroId;
                    this.txtCodigoVendedor.Text = vendedor.Codigo;
                    this.txtNombreVendedor.Text = tercero.Nombre;

                    if (tab)
                    {
                        ConfigurarCursorDetalle(3);
                        this.grdDetalle.Focus();
                    }
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

    }
}

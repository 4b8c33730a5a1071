/*
 * Checks and applies what the user types in the sale detail grid grdDetalle, and fills the sale
 * header from customer lookups. ValidarEntradaCelda receives the grid's cell-validating arguments
 * and makes sure a warehouse is chosen. It turns empty numeric cells into zero and pushes typed
 * numbers into the matching _Venta.Detalle line through the Asignar* methods. It also searches
 * products by code or name, either assigning a single match or opening pnlproductos with the list.
 * After an accepted entry it ends the edit and calls ConfigurarCursorDetalle, which picks the next
 * cell from the Tipo_Desplazamiento_Detalle_Factura parameter; the form-level Editando flag
 * decides whether a validated value triggers any of this. ValidarDigitoCelda filters keystrokes,
 * BuscarTercero and BuscarSoloTercero copy the found customer into the header and call
 * SettingFocus, and EditarSeriesProducto checks warehouse, price list and date before handing the
 * current line to _Venta.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Linq;

using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.CS.Negocio.Ventas;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionVenta : Edicion
    {
        #region EVENTOS
        //--- EVENTOS ---
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            // An exception anywhere below, such as a failed Convert.ToDecimal or an index error on
            // grdDetalle.CurrentRow, is shown by the catch at the end. Any e.Cancel not yet set
            // stays false, so the grid then accepts the cell.
            try
            {
                // The thread culture is set to plain es-PE and then replaced by a writable copy
                // with fixed dd/MM/yyyy date patterns. Convert.ToDecimal further down parses cell
                // text with this culture, and the setting stays on the thread after the method
                // returns.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo peru = new CultureInfo("es-PE");
                peru.DateTimeFormat.DateSeparator = "/";
                peru.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                peru.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = peru;
                Thread.CurrentThread.CurrentUICulture = peru;

                // FormattedValue is the text as typed, before it reaches the bound line; valor may
                // be replaced by "0.00" below.
                Object valor = e.FormattedValue;

                // The warehouse is re-read from the selected emission point on every validation.
                // With no selection, _Venta.BodegaId keeps whatever value it had.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                // Returning here leaves e.Cancel false, so the grid still accepts the typed value;
                // only the focus moves to the emission point combo.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboPuntosEmision.Focus();
                    return;
                }

                // Clearing a numeric cell on a line already marked Seleccionado stores zero on the
                // line instead of leaving it blank. The line is found through
                // grdDetalle.CurrentRow, not e.RowIndex. On a line not yet Seleccionado the text
                // stays empty, and the check further down returns.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && String.IsNullOrEmpty(valor.ToString()) && this._Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    // This text is parsed further down as a plain decimal zero. Being non-empty,
                    // it keeps the early return below from firing when Editando is true.
                    valor = "0.00";
                }

                // Same rule for the box count column, applied to CantidadBultos.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidadcajas") && String.IsNullOrEmpty(valor.ToString()) && this._Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].CantidadBultos = 0.00M;                    
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcunidadesadicionalescaja") && String.IsNullOrEmpty(valor.ToString()) && this._Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto = 0.00M;
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && String.IsNullOrEmpty(valor.ToString()) && this._Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    valor = "0.00";
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && String.IsNullOrEmpty(valor.ToString()) && this._Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = 0.00M;
                    valor = "0.00";
                }

                // The discount percentage is the last of the six columns with a zero default; any
                // other column left empty reaches the return below untouched.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && String.IsNullOrEmpty(valor.ToString()) && this._Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                    valor = "0.00";
                }

                // Typed values only drive searches and recalculation while Editando is set.
                // Otherwise, or when the cell is still empty, the grid accepts the value with no
                // further work.
                if (Editando.Equals(false) || String.IsNullOrEmpty(valor.ToString()))
                {
                    return;
                }

                // orden picks what happens afterwards: 1 searches by code, 2 searches by name, 3
                // accepts and moves the cursor, 0 cancels and stays on the cell. texto holds the
                // search text for 1 and 2. A column with text that matches none of the checks
                // below keeps orden 0, so its validation is cancelled.
                var texto = (string)null;
                // columnindex comes from CurrentCell, while the name checks use e.ColumnIndex; the
                // index checks against 19 and 6 below use columnindex.
                int columnindex = grdDetalle.CurrentCell.ColumnIndex;
                int orden = 0;

                // Code search: orden 1 passes the raw typed text to BuscarProducto.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccodigo"))
                {
                    orden = 1;
                    texto = valor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                {
                    orden = 2;
                    texto = valor.ToString();

                    //-- BUSCAR DATOS ADICIONALES AL AGREGAR PRODUCTOS
                    if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && this._Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        // With Datos_Adicionales_Detalle_Venta set to S and the line already
                        // Seleccionado, the name text is not searched; orden 3 sends it straight
                        // to the accept-and-move path.
                        orden = 3;
                    }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grccantidad") && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                    // Convert.ToDecimal throws on text it cannot parse under es-PE. The outer
                    // catch shows the message, and the cell validation is then not cancelled.
                    // If AsignarCantidad returns false, the line keeps the quantity it had, orden
                    // falls to 0 and the user stays on the quantity cell. If it returns true, the
                    // grid is rebound and the cell reselected, and Editando is set back to true so
                    // the orden 3 block below still runs.
                    Boolean mensaje = AsignarCantidad(Convert.ToDecimal(valor.ToString()));
                    if (!mensaje)
                    {
                        orden = 0;
                    }
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }
                }

                // Box count: the typed value is stored on the line before AsignarCantidadCajas is
                // called with it, so CantidadBultos holds the new value whatever that call
                // returns. A false result sets orden to 0; a true one rebinds the grid, reselects
                // the box count cell and sets Editando back to true.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidadcajas") && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].CantidadBultos = Convert.ToDecimal(valor.ToString());
                    Boolean mensaje = AsignarCantidadCajas(this._Venta.Detalle[grdDetalle.CurrentRow.Index].CantidadBultos.Value);
                    if (!mensaje)
                    {
                        orden = 0;
                    }
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidadCajas"];
                        Editando = true;
                    }
                }

                // Same sequence as the box count, for UnidadesAdicionalesBulto and
                // AsignarUnidadesAdicionalesCaja.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcunidadesadicionalescaja") && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto = Convert.ToDecimal(valor.ToString());
                    Boolean mensaje = AsignarUnidadesAdicionalesCaja(this._Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesAdicionalesBulto.Value);
                    if (!mensaje)
                    {
                        orden = 0;
                    }
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcUnidadesAdicionalesCaja"];
                        Editando = true;
                    }
                }

                // The column at index 19 of the current cell only moves the cursor on; no line
                // field is set for it here.
                if (columnindex.Equals(19) && !string.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                }

                // Unit price: the value is stored and AsignarPrecioUnitario is called with it.
                // Nothing here reads a result from that call, so orden stays 3 and the cursor
                // moves on.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(valor.ToString());
                    AsignarPrecioUnitario(this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }

                // Sale price follows the same pattern with PrecioVenta and AsignarPrecioVenta.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcprecioventa") && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta = Convert.ToDecimal(valor.ToString());
                    AsignarPrecioVenta(this._Venta.Detalle[grdDetalle.CurrentRow.Index].PrecioVenta.Value);
                }

                // InputDescuento is set to true before the percentage is stored, and
                // AsignarPorcentajeDescuentoDetalle is then given the stored value.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento") && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                    this.InputDescuento = true;
                    this._Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(valor.ToString());
                    AsignarPorcentajeDescuentoDetalle(this._Venta.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }

                // Column index 6 of the current cell is handled like index 19: orden 3 with no
                // field update.
                if (columnindex.Equals(6) && !String.IsNullOrEmpty(valor.ToString()))
                {
                    orden = 3;
                }

                // The product search runs only while Editando is set. Each result branch cancels
                // validation and clears Editando, so the next validation returns early at the
                // Editando check instead of searching again.
                if (Editando.Equals(true) && (orden.Equals(1) || orden.Equals(2)))
                {
                    // _Productos keeps the result list, which also becomes the data source of
                    // grdProductos when more than one product matches.
                    _Productos = this.BuscarProducto(orden, texto);

                    if (_Productos.Count <= 0)
                    {
                        // With no match the line is cleared through LimpiarDetalle, the edit is
                        // ended and the message is shown, while e.Cancel keeps the cell current.
                        LimpiarDetalle();
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // A single match is assigned to the current line directly, and the edit is
                        // ended with validation cancelled.
                        if (_Productos.Count.Equals(1))
                        {
                            this.AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();
                            e.Cancel = true;
                            Editando = false;

                            // ReadOnly is set on the whole grcCantidad column, so it follows the
                            // GestionarSeries value of the product last assigned, not each row
                            // separately.
                            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }
                        }

                        // Several matches open the product picker panel, with grdProductos bound
                        // to the list and given the focus.
                        if (_Productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            // Example: grdDetalle.Top 100, header height 22, current row 5 and
                            // RowsScrolling 2 give 18 + 100 + 22 + (5 - 2) * 18 = 194 for the
                            // panel's Top.
                            Int32 Posicion = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * 18;
                            pnlproductos.Top = Posicion;
                            pnlproductos.Visible = true;
                            grdProductos.DataSource = _Productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }

                // Accepted entries end the edit here, and the choice of the next cell is left to
                // ConfigurarCursorDetalle(2).
                if (Editando.Equals(true) && orden.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }

                // orden 0 covers a false result from a quantity method and any edited column with
                // text not handled above. The cell stays current and Editando is left as it was,
                // so leaving the cell again re-runs these checks.
                if (orden==0)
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

        public void ConfigurarCursorDetalle(int Orden)
        {
            // Moves grdDetalle.CurrentCell according to Orden and
            // Tipo_Desplazamiento_Detalle_Factura. Orden 1 and 2 may step to the next row, while
            // Orden 3 stays on the current row. A mode outside 1 to 6 or an Orden outside 1 to 3
            // leaves the cell where it is.
            try
            {
                int incremento = 0;
                // incremento is 1 only when the current row is not the last line of
                // _Venta.Detalle, so next-row moves stay put on the last line. Example: with 3
                // lines, row 1 moves to row 2, and row 2 stays on row 2.
                if (grdDetalle.CurrentRow.Index < this._Venta.Detalle.Count - 1)
                {
                    incremento = 1;
                }

                // Orden 1: modes 1 and 2 go to the code or name cell of the next row, and modes 3
                // to 6 go to the quantity cell of the current row.
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + incremento].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + incremento].Cells["grcNombre"];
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

                // Orden 2, the call made after an accepted cell entry: modes 1 and 3 go to the
                // next row's code cell, and modes 2 and 4 to its name cell.
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + incremento].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + incremento].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + incremento].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + incremento].Cells["grcNombre"];
                            break;
                        // Modes 5 and 6 send a quantity cell to the unit price cell of the same
                        // row. From any other column they step to the next row's code cell (mode
                        // 5) or name cell (mode 6).
                        case 5:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + incremento].Cells["grcCodigo"];
                            }
                            break;
                        case 6:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + incremento].Cells["grcNombre"];
                            }
                            break;
                    }
                }

                // Orden 3 returns to the code cell (modes 1, 3 and 5) or the name cell (modes 2, 4
                // and 6) of the current row.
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

        private void ValidarDigitoCelda(Object sender, KeyPressEventArgs e)
        {
            // Filters keystrokes in the current grdDetalle cell: setting e.Handled to true drops
            // the key. It repeats the culture setup of ValidarEntradaCelda.
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo peru = new CultureInfo("es-PE");
                peru.DateTimeFormat.DateSeparator = "/";
                peru.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                peru.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = peru;
                Thread.CurrentThread.CurrentUICulture = peru;

                // Quantity, unit price and discount accept digits, backspace and any punctuation
                // character, which takes in '.' and ',' and also others such as '-' or '/'.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento"))
                {
                    if (!Char.IsDigit(e.KeyChar) && !Char.IsPunctuation(e.KeyChar) && !e.KeyChar.Equals('\b'))
                    {
                        e.Handled = true;
                    }
                    else
	                {
                        e.Handled = false;
	                }
                }

                // The column at index 19 accepts only digits and backspace, so no separator can be
                // typed there. Keys in all other columns pass through unfiltered.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!Char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('\b'))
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion EVENTOS

        #region PROCEDIMIENTOS
        //--- PROCEDIMIENTOS ---
        public void BuscarTercero(String cadbus, Int32 orden)
        {
            // Looks up a customer through _Venta.BuscarTercero. When one is found, the header is
            // filled from _Venta.Tercero and _Venta.TerceroCliente rather than from the returned
            // object. A null result changes nothing on the form.
            try
            {
                Tercero tercero = _Venta.BuscarTercero(cadbus, orden);

                if (tercero != null)
                {
                    this.txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    this.txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    this.txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    this.txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;

                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    this.cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    this.cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    // With Predeterminar_Vendedor_Factura set to S, the seller is looked up with
                    // orden 4 from whatever code is already in txtCodigoVendedor.
                    if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    }

                    // Focus then moves to the seller field chosen by SettingFocus(2).
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void BuscarSoloTercero(String cadbus, Int32 orden)
        {
            // Same lookup and header fill as BuscarTercero, without the default-seller lookup;
            // focus still moves to the seller field.
            try
            {
                Tercero tercero = _Venta.BuscarTercero(cadbus, orden);

                if (tercero != null)
                {
                    this.txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    this.txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    this.txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    this.txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;

                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    this.cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    this.cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EditarSeriesProducto()
        {
            // Hands the current detail line to _Venta.EditarSeriesProducto with the issue date,
            // warehouse and price list, then refreshes totals with MostrarTotal. A missing
            // warehouse or price list stops with a plain message box and changes nothing.
            try
            {
                Int32 bodegaId = 0;
                Int32 listaventaid = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                {
                    // A null SelectedValue converts to 0 and is then stopped by the check below.
                    listaventaid = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                }

                if (listaventaid <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                // The date is checked before anything else is done. If parsing with the current
                // thread culture or Validar throws, the catch shows the message and
                // EditarSeriesProducto is not called.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                _Venta.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaventaid);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingFocus(Int32 orden)
        {
            // Focuses a header field according to parameters: orden 1 picks the customer field and
            // orden 2 the seller field. DocumentoId 6 reads the Factura parameters and 5 the
            // Nota_Venta ones. Any other document id, orden or parameter value leaves the focus
            // unchanged.
            try
            {
                if (_Venta.DocumentoId == 6)
                {
                    if (orden.Equals(1))
                    {
                        // Foco_Cliente_Factura values 0, 1 and 2 focus the customer code,
                        // identification and name.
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
                        // Foco_Vendedor_Factura values 0 and 1 focus the seller code or name.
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

                // Same mapping for DocumentoId 5, read from the Nota_Venta parameters.
                if (_Venta.DocumentoId == 5)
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion PROCEDIMIENTOS
    }
}

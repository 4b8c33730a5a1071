/*
 * Lets the user edit a weight-based inventory purchase held in _Compra, through a detail grid, a
 * weight-note grid and a set of entry boxes. DataGridView events drive the flow: CellBeginEdit
 * sets Editando, and CellValidating hands the typed value to ValidarEntradaCelda. That method
 * writes it into _Compra.Detalle, calls the matching Asignar method and ends the edit. The Asignar
 * methods and AgregarPeso change the purchase and then reset _BindingSource and _BindingSourcePeso
 * so both grids show the change, and they call MostrarTotal to recompute totals. Shared form state
 * (Editando, IsDoubleClick, _Productos and the product chooser panel) links the grid events, the
 * product lookup and the chooser. Every handler catches its own exceptions and shows them in a
 * message box, so a failure never leaves the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Reportes;
using Productos = Ixmezo.Clases.Productos;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;
using LibroCaja = Ixmezo.Entidades.LibroCaja;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProducto : Edicion
    {
        
        #region Metodos Privados

        /// <summary>
        /// Opens the print preview for the payment of a purchase. It follows the first payable
        /// account of the purchase, then the first payment recorded against it, and previews that
        /// payment's cash-book entry. If there is no payable account or no payment, nothing is
        /// shown. Any exception is replaced by one generic printing message, so the underlying
        /// error text is not shown.
        /// </summary>
        private void ImprimirEgreso(int compraId)
        {
            try
            {
            List<CuentaPorPagar> cuentasPorPagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);

            if (cuentasPorPagar.Count > 0)
            {
                List<DetallePagosLibroCajaCuentaPorPagar> pagos = PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasPorPagar[0].CuentaPorPagarId);
                if (pagos.Count > 0)
                {
                    frmImpresionComprobante frmVista = new frmImpresionComprobante(35,pagos[0].LibroCajaId);
                    frmVista.ShowDialog();
                }
            }
            }
            catch(Exception)
            {
            MessageBox.Show("Existe un error en la impresión del documento.",Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Queries the cash-book entries linked to the purchase; a failure of that query ends in
        /// the same generic printing message as ImprimirEgreso.
        /// </summary>
        private void ImprimirCheque(int compraId)
        {

            try
            {
            List<LibroCaja> libroCaja = LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);

            if (libroCaja.Count > 0)
            {
            }
            }
            catch(Exception)
            {
            MessageBox.Show("Existe un error en la impresión del documento.",Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Clears the detail line at the grid's current row, then repaints the grid and recomputes
        /// totals. With no current row, the index access throws, and the error is reported through
        /// the message box.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _Compra.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Puts a product on the current line. The line is cleared first, so values from a previous
        /// product do not carry over. The emission date is parsed from txtFechaEmision, and text
        /// that is not a date throws before anything is assigned.
        /// </summary>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                LimpiarDetalle();
                _Compra.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), producto);
                MostrarTotal();
                // Both binding sources are reset, so the detail grid and the weight grid reflect
                // the new line.
                _BindingSource.ResetBindings(false);
                _BindingSourcePeso.ResetBindings(false);
                grdDetalle.Select();
                SettingCursorDetalle(1);

                // Splits the line price into a base price and the purchase surcharge. For example,
                // a line price of 110 with MontoRecargoCompra 10 shows 100 in txtPrecioUnitario
                // and 10 in txtRecargo. If the query returns no product, productos[0] throws after
                // the product is already assigned to the line.
                List<Producto> productos = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(producto.ProductoId);

                txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario - productos[0].MontoRecargoCompra).ToString();
                txtRecargo.Text = productos[0].MontoRecargoCompra.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stores the quantity on the current line through _Compra and recomputes totals;
        /// ValidarEntradaCelda calls it after writing Cantidad itself.
        /// </summary>
        private void AsignarCantidad(decimal cantidad)
        {
            try
            {
                _Compra.AsignarCantidad(grdDetalle.CurrentRow.Index, cantidad);
                MostrarTotal();
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Switches discounts from header totals to per-line values. The three header discounts are
        /// set to zero, the per-line discount and subtotal columns are shown, and the header
        /// discount boxes become read-only, so they keep the zero just set.
        /// </summary>
        private void ActivarCalculoDescuentoDetalle()
        {
            try
            {
                _Compra.AsignarDescuentoGravados(0.00M);
                _Compra.AsignarDescuentoNoGravados(0.00M);
                _Compra.AsignarDescuentoExcentos(0.00M);

                grcDescuentoUnitario.Visible = true;
                grcSubtotalDescuento.Visible = true;
                grcSubtotalNeto.Visible = true;

                txtDescuentoGravados.ReadOnly = true;
                txtDescuentoNoGravados.ReadOnly=true;
                txtDescuentoExcentos.ReadOnly=true;

                MostrarTotal();
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stores the price on the current line and resets only the weight binding source. It then
        /// rebuilds the price and surcharge boxes the same way as AsignarProducto, so
        /// txtPrecioUnitario shows the line price minus MontoRecargoCompra.
        /// </summary>
        private void AsignarPrecioUnitario(decimal costoUnitario)
        {
            try
            {
                _Compra.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, costoUnitario);
                _BindingSourcePeso.ResetBindings(false);
                List<Producto> productos = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario - productos[0].MontoRecargoCompra).ToString();
                txtRecargo.Text = productos[0].MontoRecargoCompra.ToString();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one weight note to the purchase. The checks run in order, and the first one that
        /// fails shows a message, focuses its box and returns with nothing changed. Gross weight
        /// must be above zero, while tare, the four percentages and the price may be zero but not
        /// negative. Text that is not a number makes Convert.ToDecimal throw, and the catch below
        /// reports it.
        /// </summary>
        private void AgregarPeso()
        {
            try
            {
                if (string.IsNullOrEmpty(txtReferencia.Text))
                {
                    MessageBox.Show("Ingrese el número de la nota de peso.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtReferencia.Focus();
                    return;
                }

                if (Convert.ToDecimal(txtCantidad.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el peso bruto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCantidad.Focus();
                    return;
                }

                if (Convert.ToDecimal(txtTara.Text) < 0)
                {
                    MessageBox.Show("El valor de tara debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTara.Focus();
                    return;
                }

                if (Convert.ToDecimal(txtPorcentajeImpuresas.Text) < 0)
                {
                    MessageBox.Show("El porcentaje de impuresas debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPorcentajeImpuresas.Focus();
                    return;
                }

                if (Convert.ToDecimal(txtPorcentajeHumedad.Text) < 0)
                {
                    MessageBox.Show("El porcentaje de humedad debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPorcentajeHumedad.Focus();
                    return;
                }

                if (Convert.ToDecimal(txtPorcentajeFermentacion.Text) < 0)
                {
                    MessageBox.Show("El porcentaje de fermentacion debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPorcentajeFermentacion.Focus();
                    return;
                }

                if (Convert.ToDecimal(txtPorcentajeVarios.Text) < 0)
                {
                    MessageBox.Show("El porcentaje de otro valor debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPorcentajeVarios.Focus();
                    return;
                }
                if (Convert.ToDecimal(txtPrecioUnitario.Text) < 0)
                {
                    MessageBox.Show("El precio unitario debe ser mayor a cero.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPrecioUnitario.Focus();
                    return;
                }
                
                // The weight entry always goes to the product of the first detail line,
                // Detalle[0], whatever row is current, so an empty Detalle throws here. The price
                // box is not passed; only the reference, gross weight, tare and percentages are.
                _Compra.AgregarDetallePeso(
                    Variables.Parametros,
                _Compra.Detalle[0].ProductoId,
                txtReferencia.Text, 
                Convert.ToDecimal(txtCantidad.Text),//pesoBruto 
                Convert.ToDecimal(txtTara.Text),
                Convert.ToDecimal(txtPorcentajeImpuresas.Text),
                Convert.ToDecimal(txtPorcentajeHumedad.Text),
                Convert.ToDecimal(txtPorcentajeFermentacion.Text),
                Convert.ToDecimal(txtPorcentajeVarios.Text));

                // Once the first line holds any weight entry, the price box is disabled, and
                // nothing in this method enables it again.
                if (_Compra.Detalle[0].DetallePesoCompra.Count>0)
                {
                    txtPrecioUnitario.Enabled = false;
                }
                    
               
                // Resets the entry boxes for the next note. Setting Text to null leaves an empty
                // TextBox, and the numeric boxes go back to "0.00" so the checks above can parse
                // them.
                txtReferencia.Text = null;
                txtCantidad.Text = "0.00";
                txtTara.Text = "0.00";
                txtPorcentajeHumedad.Text = "0.00";
                txtPorcentajeImpuresas.Text = "0.00";
                txtPorcentajeFermentacion.Text = "0.00";
                txtPorcentajeVarios.Text = "0.00";

                // Details are reloaded before totals are recomputed, and focus goes back to the
                // reference box for the next note.
                ConsultarDetalles();

                MostrarTotal();

                txtReferencia.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Passes the unit discount of the current line to _Compra.AsignarSubtotalDescuento, then
        /// recomputes totals.
        /// </summary>
        private void AsignarDescuentoUnitario(decimal descuentoUnitario)
        {
            try
            {
                _Compra.AsignarSubtotalDescuento(grdDetalle.CurrentRow.Index, descuentoUnitario);
                MostrarTotal();
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles a cell value on validation, finding the column by its lower-cased Name. The code
        /// and name columns (columna 1 and 2) start a product search. Quantity, price and unit
        /// discount (columna 3) are converted with Convert.ToDecimal under the current culture,
        /// written to the line, and passed to the matching Asignar method.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object valorCelda = e.FormattedValue;

                // An emptied quantity or price on a selected line is stored as zero, in the line
                // and in the cell in edit, so the grid does not write the empty text back.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") == true && string.IsNullOrEmpty(valorCelda.ToString()) && _Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                    valorCelda = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") == true && string.IsNullOrEmpty(valorCelda.ToString()) && _Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                {
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                    valorCelda = "0.00";
                    if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                }

                // An emptied quantity or price on a selected line is "0.00" by now, so it goes on
                // to the numeric branches. For example, a cleared quantity sets Cantidad to 0 here
                // and then calls AsignarCantidad(0). On a line that is not selected, the empty
                // value returns here, and nothing is stored.
                if (Editando.Equals(false) || string.IsNullOrEmpty(valorCelda.ToString()))
                {
                    return;
                }

                string valor = null;

                int columIndex = grdDetalle.CurrentCell.ColumnIndex;

                #region "Columnas Editables"
                int columna = 0;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") == true)
                {
                    columna = 1;
                    valor = valorCelda.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre") == true)
                {
                    columna = 2;
                    valor = valorCelda.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") == true && string.IsNullOrEmpty(valorCelda.ToString()) == false)
                {
                    columna = 3;
                    // Cantidad, PrecioUnitario and DescuentoUnitario are nullable, so .Value is
                    // read after the assignment just made. Text that is not a number throws before
                    // the line changes.
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(valorCelda.ToString());
                    AsignarCantidad(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") == true && string.IsNullOrEmpty(valorCelda.ToString()) == false)
                {
                    columna = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(valorCelda.ToString());
                    AsignarPrecioUnitario(_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcdescuentounitario") == true && string.IsNullOrEmpty(valorCelda.ToString()) == false)
                {
                    columna = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].DescuentoUnitario = Convert.ToDecimal(valorCelda.ToString());
                    AsignarDescuentoUnitario(_Compra.Detalle[grdDetalle.CurrentRow.Index].DescuentoUnitario.Value);
                }
                #endregion


                // BuscarProducto fills _Productos with the matches for the typed code or name.
                // With no match the line is cleared and a message is shown. With exactly one match
                // the product is assigned at once.
                if (Editando.Equals(true) && (columna.Equals(1) == true || columna.Equals(2) == true))
                {
                    _Productos =  BuscarProducto(columna,valor);

                    if (_Productos.Count<= 0)
                    {
                        LimpiarDetalle();
                        // Setting e.Cancel keeps the current cell from changing, and EndEdit then
                        // closes the editor. Editando is set to false first, so validation raised
                        // by EndEdit returns early at the Editando check.
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    if (_Productos.Count.Equals(1) == true)
                    {
                        AsignarProducto(_Productos[0]);
                        grdDetalle.EndEdit();
                        SettingCursorDetalle(1);
                        e.Cancel = true;
                        Editando = false;
                    }

                    // When several products match, a chooser panel is placed just below the edited
                    // row. For example, with a grid top of 100, a header height of 20, row 5 and 2
                    // scrolled rows, y = 18 + 100 + 20 + 3*22 = 204. The 22 pixels are the grid's
                    // row height.
                    if (_Productos.Count > 1)
                    {
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        int y = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
                        pnlproductos.Top = y;
                        pnlproductos.Visible = true;
                        grdProductos.DataSource = _Productos;
                        grdProductos.Focus();
                        grdProductos.Select();
                        return;
                    }
                }

                // After a numeric value has been applied, the edit is closed the same way, and
                // SettingCursorDetalle is called with 2, where product assignment uses 1.
                if (Editando.Equals(true) && columna.Equals(3) == true)
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    SettingCursorDetalle(2);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Counts the rows of a series set whose seleccionado_dsc flag is 1. An empty flag is first
        /// written back as "0" into the DataSet held in Series, so Convert.ToInt32 can parse it;
        /// any other non-integer text throws and is reported.
        /// </summary>
        private void SettingCantidadSeries(int index)
        {
            try
            {
                DataSet dataSet = (DataSet)Series[index];
                int cantidad = 0;
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(dataSet.Tables[0].Rows[i]["seleccionado_dsc"].ToString()))
                    {
                        dataSet.Tables[0].Rows[i]["seleccionado_dsc"] = "0";
                    }

                    if (Convert.ToInt32(dataSet.Tables[0].Rows[i]["seleccionado_dsc"].ToString()) == 1)
                    {
                        cantidad = cantidad +1;
                    }
                }
               
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Filters keystrokes in numeric cells, letting through only digits, punctuation and
        /// backspace (char 8). The names are compared in lower case, as in
        /// ValidarEntradaCelda.
        /// </summary>
        private void ValidarDigitoCelda(object sender,KeyPressEventArgs e)
        {
            // For quantity, price and discount-percentage cells, char.IsPunctuation lets decimal
            // separators and signs through.
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") == true ||
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") == true||grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento")==true)
                {
                    if (!char.IsDigit(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && !e.KeyChar.Equals((char)8))
                    {
                        e.Handled = true;
                    }
                    else 
                    { 
                        e.Handled = false; 
                    }
                }

                // A second rule applies by position to column index 19 and allows only digits and
                // backspace. Because it runs after the name checks, it decides the outcome if that
                // column also matches one of them.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals((char)8))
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
        #endregion

        #region Eventos

        /// <summary>
        /// A right-click on a weight row makes it the current row, so the delete menu item removes
        /// the row under the mouse through CurrentRow.
        /// </summary>
        private void grdDetallePeso_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            grdDetallePeso.CurrentCell = grdDetallePeso.Rows[e.RowIndex].Cells[0];
            grdDetallePeso.Select();
        }
        
        private void EliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the weight entry at the weight grid's current row from the detail line
                // at the main grid's current row. Both binding sources are reset, so the weight
                // list and the line totals refresh before MostrarTotal runs.
                _Compra.EliminarDetallePeso(grdDetalle.CurrentRow.Index, grdDetallePeso.CurrentRow.Index);
                _BindingSourcePeso.ResetBindings(false);
                _BindingSource.ResetBindings(false);
                MostrarTotal();
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRecargo_NumericValueChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Opens the weight detail dialog. On OK, the value it returns becomes the gross weight in
        /// txtCantidad and focus moves to tare; the note itself is only added by btnAgregarPeso.
        /// </summary>
        private void mnuAgregarDetallePeso_Click(object sender, EventArgs e)
        {
            frmEdicionDetallePesosProductoCompraInventario frmDetallePesoProducto = new frmEdicionDetallePesosProductoCompraInventario();
            frmDetallePesoProducto.ShowDialog();
            if (frmDetallePesoProducto.OkReturn)
            {
                txtCantidad.Text = frmDetallePesoProducto.ValReturn.ToString();
                txtTara.Focus();
            }
        }

        /// <summary>
        /// Cancels the failing edit in the weight grid and shows the exception text.
        /// </summary>
        private void grdDetallePeso_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// AgregarPeso already catches its own errors, so this catch only sees failures outside it.
        /// </summary>
        private void btnAgregarPeso_Click(object sender, EventArgs e)
        {
            try
            {
                AgregarPeso();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                ActivarCalculoDescuentoDetalle();
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownDetalle(e);
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                ValidarEntradaCelda(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// IsDoubleClick is consumed once: the flag is cleared and this edit is cancelled, so the
        /// next edit proceeds normally. Any other edit sets Editando, which ValidarEntradaCelda
        /// needs before it acts on the value.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                Editando = true;

                // Editing the code or name clears the line first, so the product search starts
                // from an empty line.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") == true ||
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre") == true)
                {
                    LimpiarDetalle();
                }
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Clearing Editando here makes a later validation of the same cell, when no edit is open,
        /// return early.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownProductos(e);
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen supplier is loaded by passing the returned value to BuscarTercero
                // with 0 as the second argument. Pressing Enter in the name box passes 3 instead.
                frmConsultaTercero frmConsulta = new frmConsultaTercero(0,null,TipoTercero.Proveedor);
                frmConsulta.ShowDialog();

                if (frmConsulta.OkReturn)
                {
                    BuscarTercero(frmConsulta.ValReturn.ToString(),0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the current text, and the chosen date is written back as a
                // short date in the current culture. AsignarProducto later parses it with
                // Convert.ToDateTime.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The chooser's DataSource was set to _Productos, so the clicked row index selects the
        /// same entry in that list.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The grid reuses its editing control between cells, so the handler is removed before it
        /// is added. This keeps it attached once, rather than once per edit.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= ValidarDigitoCelda;
                e.Control.KeyPress += ValidarDigitoCelda;
            }
            catch(Exception ex)
            {
            MessageBox.Show(ex.Message,Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a bare Enter matches, because KeyData includes modifiers; Shift+Enter does
                // not start the search.
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreProveedor.Text,3);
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

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Banco;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Clases;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using LibroDiario = Ixmezo.Entidades.LibroDiario;
using LibroCaja = Ixmezo.Entidades.LibroCaja;
using LibroBanco = Ixmezo.Entidades.LibroBanco;
using Productos = Ixmezo.Clases.Productos;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// Edición compra Inventario
    /// </summary>
    public partial class frmEdicionCompraInventario : Formularios.Edicion
    {
        /// <summary>
        /// Imprimir documento de compra
        /// </summary>
        /// <param name="compraId">Id de la compra</param>
        private void ImprimirCompra(int compraId)
        {
            // Printing errors only show a generic message, and the exception detail is not shown.
            try
            {
                // Purchases with DocumentoId 9 print their own voucher using the purchase id. All
                // others print the first journal entry linked to the purchase with voucher type
                // 36. Nothing is shown when no journal entry exists.
                if (_Compra.DocumentoId==(int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    using (frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, compraId))
                        frm.ShowDialog();
                }
                else
                {
                    List<LibroDiario> librodiario = LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                    if (librodiario.Count>0)
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(36, librodiario[0].LibroDiarioId);
                        frm.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imprime el comprobante de retención con la compra asociada
        /// </summary>
        /// <param name="compraId">Id de la compra</param>
        private void ImprimirRetencion(int compraId)
        {
            try
            {
                // Both a retention linked directly to the purchase and one linked through the
                // first payable's retention payments can exist. Each found retention opens its own
                // dialog, so the user may see two in a row.
                List<RetencionImpuesto> retencion = RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
                if (retencion.Count>0)
                {
                    frmImpresionComprobante frm = new frmImpresionComprobante(48, retencion[0].RetencionImpuestoId);
                    frm.ShowDialog();
                }

                // Only the first payable of the purchase and the first retention payment on it are
                // considered. Others are not printed.
                List<CuentaPorPagar> cpp = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (cpp.Count>0)
                {
                    List<DetallePagosRetencionImpuestoCuentaPorPagar> retencionpago =PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cpp[0].CuentaPorPagarId);
                    if (retencionpago.Count>0)
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(48, retencionpago[0].RetencionImpuestoId);
                        frm.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imprime el egreso de caja chica asociado
        /// </summary>
        /// <param name="compraId">Id de la compra</param>
        private void ImprimirEgreso(int compraId)
        {
            try
            {
                // The disbursement voucher comes from the first cash-book payment on the first
                // payable of the purchase. Nothing is printed when either list is empty.
                List<CuentaPorPagar> cpp = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (cpp.Count>0)
                {
                    List<DetallePagosLibroCajaCuentaPorPagar> pagocaja = PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cpp[0].CuentaPorPagarId);
                    if (pagocaja.Count>0)
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(35, pagocaja[0].LibroCajaId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Imprime el cheque asociado
        /// </summary>
        /// <param name="compraId">Id de la compra</param>
        private void ImprimirCheque(int compraId)
        {
            try
            {
                List<LibroCaja> lc = LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);
                if (lc.Count>0)
                {
                    // Each cash-book line with MetodoPagoId 2 may have a bank entry, and each one
                    // found prints its own voucher.
                    List<Clases.DetalleLibroCaja> detalle = Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(lc[0].LibroCajaId);
                    foreach (Clases.DetalleLibroCaja item in detalle)
                    {
                        if (item.MetodoPagoId==(int)Entorno.Constantes.METODOS_PAGO.CHEQUE)
                        {
                            // The inner try lets a failure on one cash-book line show an error
                            // without stopping the loop over the remaining lines.
                            try
                            {
                                List<LibroBanco> banco = LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(item.DetalleLibroCajaId);
                                if (banco.Count>0)
                                {
                                    frmImpresionComprobante frm = new frmImpresionComprobante(13, banco[0].LibroBancoId);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Eliminar el detalle
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                // Clearing acts on the grid's current row, so CurrentRow must not be null. When it
                // is, the exception is caught and shown.
                _Compra.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Asignar producto
        /// </summary>
        /// <param name="producto">Producto a asignar</param>
        private void AsignarProducto(Productos producto)
        {
            try
            {
                // The line is cleared before assignment so values from the previous product do not
                // stay on the row. The issue date is passed so the business layer can take it into
                // account for the line, and it throws when the date text does not parse.
                LimpiarDetalle();
                _Compra.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), producto);
                MostrarTotal();
                // Rebinding refreshes the grid from the model after the totals change. The serial
                // check below reads the row again after rebinding.
                _BindingSource.ResetBindings(false);
                grdDetalle.Select();
                if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }
                ConfigurarCursorDetalle(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna la cantidad del producto del detalle de la compra
        /// </summary>
        /// <param name="cantidad">Cantidad</param>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                bool result = true;
                // The business layer's verdict is returned to the caller. When an exception
                // occurs, the error is shown and true is returned, so the caller treats the value
                // as accepted.
                result = _Compra.AsignarCantidad(grdDetalle.CurrentRow.Index, cantidad);
                MostrarTotal();
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }
        /// <summary>
        /// Habilitar el cálculo del descuento en detalle
        /// </summary>
        private void ActivarCalculoDescuentoDetalle()
        {
            try
            {
                // Turning on per-line discounts resets the three global discounts to zero and
                // makes their boxes read-only, so a discount is never applied both globally and
                // per line. The discount and net subtotal columns become visible for entry.
                _Compra.AsignarDescuentoGravados(0.00m);
                _Compra.AsignarDescuentoNoGravados(0.00m);
                _Compra.AsignarDescuentoExcentos(0.00m);
                grcSubtotalDescuento.Visible = true;
                grcSubtotalNeto.Visible = true;
                //Posibilitando los campos de descuento en el detalle
                txtDescuentoGravados.ReadOnly = true;
                txtDescuentoNoGravados.ReadOnly = true;
                txtDescuentoExcentos.ReadOnly = true;
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asignar el precio unitario
        /// </summary>
        /// <param name="costoUnitario">Costo unitario</param>
        private void AsignarPrecioUnitario(decimal costoUnitario)
        {
            try
            {
                _Compra.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, costoUnitario);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Descuento aplicado sobre el producto del detalle de la compra
        /// </summary>
        /// <param name="subtotalDescuento">Subtotal con descuento</param>
        private void AsignarSubtotalDescuento(decimal subtotalDescuento)
        {
            try
            {
                _Compra.AsignarSubtotalDescuento(grdDetalle.CurrentRow.Index, subtotalDescuento);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Válida y carga los productos de acuerdo a la celda seleccionada
        /// </summary>
        /// <param name="e">Evento de la celda que se ha entrado</param>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                //Validando el valor de la celda
                object NuevoValor = e.FormattedValue;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad"))
                {
                    // An emptied quantity cell on a selected line is taken as zero in both the
                    // model and the value being validated. Otherwise the later checks would treat
                    // it as empty and skip the update.
                    if (string.IsNullOrEmpty(NuevoValor.ToString()) && _Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00m;
                        NuevoValor = "0.00";
                    }

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario"))
                {
                    // Same rule for the unit price and, below, the line's discount: empty on a
                    // selected line becomes zero instead of leaving the old value in place, in the
                    // cell in edit too, so the grid does not write an empty value back into the line.
                    if (string.IsNullOrEmpty(NuevoValor.ToString()) && _Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00m;
                        NuevoValor = "0.00";
                        if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcsubtotaldescuento"))
                {
                    if (string.IsNullOrEmpty(NuevoValor.ToString()) && _Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento = 0.00m;
                        NuevoValor = "0.00";
                        if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                    }
                }

                // Cells edited without a BeginEdit, where Editando is false, only get the zero
                // handling above. Searches and recalculation happen only during a real edit.
                if (!Editando)
                    return;
                // A still-empty value here means there is nothing to search for or convert, so the
                // cell is accepted as is.
                if (string.IsNullOrEmpty(NuevoValor.ToString()))
                    return;
                string campo = null;
                // celda_actual is captured but not read further in this method.
                int celda_actual = grdDetalle.CurrentCell.ColumnIndex;
                int tipo_busqueda = 0;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    tipo_busqueda = 1;
                    campo = NuevoValor.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    tipo_busqueda = 2;
                    campo = NuevoValor.ToString();
                }

                // The model value is assigned before AsignarCantidad recalculates. When the
                // business layer rejects the quantity (false), tipo_busqueda goes back to 0, so
                // the cell is not force-closed below and the user stays in it.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(NuevoValor.ToString()))
                {
                    //Otros campos
                    tipo_busqueda = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(NuevoValor.ToString());
                    bool esCorrecto = AsignarCantidad((decimal)_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad);
                    if (!esCorrecto)
                    {
                        tipo_busqueda = 0;
                    }
                    else
                    {
                        _BindingSource.ResetBindings(false);
                        // ResetBindings can move the current cell, so focus is put back on the
                        // quantity cell of the same row, and Editando is set again because the
                        // rebinding may end the edit.
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                        Editando = true;
                    }

                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(NuevoValor.ToString()))
                {
                    tipo_busqueda = 3;
                    // Convert.ToDecimal uses the current culture and throws on text like "1..2".
                    // The outer catch then shows the message and the cell stays as typed.
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(NuevoValor.ToString());
                    AsignarPrecioUnitario((decimal)_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario);
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcsubtotaldescuento") && !string.IsNullOrEmpty(NuevoValor.ToString()))
                {
                    tipo_busqueda = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento = Convert.ToDecimal(NuevoValor.ToString());
                    AsignarSubtotalDescuento((decimal)_Compra.Detalle[grdDetalle.CurrentRow.Index].SubtotalDescuento);
                }

                // tipo_busqueda 1 is a search by code and 2 a search by name. Both go through
                // BuscarProducto with the raw cell text.
                if (Editando && (tipo_busqueda.Equals(1) || tipo_busqueda.Equals(2)))
                {
                    _Productos = BuscarProducto(tipo_busqueda, campo);
                    // No match: the line is cleared, the edit is cancelled and closed, and the
                    // user is told the product does not exist.
                    if (!(_Productos.Count > 0))
                    {
                        LimpiarDetalle();
                        e.Cancel = true;
                        this.Editando = false;
                        grdDetalle.EndEdit();
                        MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Exactly one match is assigned straight away. e.Cancel keeps the typed
                        // text from being written over the value AsignarProducto just bound.
                        if (_Productos.Count.Equals(1))
                        {
                            AsignarProducto(_Productos[0]);
                            grdDetalle.EndEdit();
                            ConfigurarCursorDetalle(1);
                            e.Cancel = true;
                            Editando = false;
                            // Lines whose product manages serials ("S") get a read-only quantity,
                            // so the quantity is not typed in for them.
                            if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                            {
                                grcCantidad.ReadOnly = false;
                            }
                        }

                        // Several matches open the pick list. The choice is made by
                        // double-clicking in grdProductos or by SettingKeyDownProductos.
                        if (_Productos.Count > 1)
                        {
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            // Pops the product pick list up under the edited row. Rows are taken
                            // at the grid's row height (22 pixels), and RowsScrolling, set by
                            // grdDetalle_Scroll, is the first visible row. With Top 100, header
                            // height 24, row 7 and 3 rows scrolled, the panel goes to
                            // 18 + 100 + 24 + 4 * 22 = 230.
                            int fila_actual = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + ((grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height);
                            pnlproductos.Top = fila_actual;
                            pnlproductos.Visible = true;
                            grdProductos.DataSource = _Productos;
                            grdProductos.Focus();
                            grdProductos.Select();
                        }
                    }
                }

                // Numeric columns (tipo 3) have already been written to the model. Cancelling and
                // ending the edit keeps the grid from pushing the formatted text back over the
                // recalculated value, and cursor mode 2 then moves on.
                if (Editando && tipo_busqueda.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }

                if (Editando && tipo_busqueda.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    ConfigurarCursorDetalle(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Válidar los digítos que se aceptan en las celdas
        /// </summary>
        /// <param name="sender">Evento que se genera en el momento de escribir en la celda</param>
        /// <param name="e">Evento de la tecla digitada</param>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                //Validando valores decimales
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcdescuentounitario"))
                {
                    // Decimal columns accept digits, any punctuation and backspace (8).
                    // Punctuation is allowed so a decimal separator for any culture can be typed.
                    // Letters and other keys are dropped.
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar == 8)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

                //Validando valores enteros
                if (grdDetalle.CurrentCell.ColumnIndex == 19)
                {
                    if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region "Eventos del formulario"
        /// <summary>
        /// Cargando información de labels automáticos
        /// </summary>
        /// <param name="sender">Evento del combokbox formas de pago</param>
        /// <param name="e">Evento de la selección del combobox</param>
        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag works as a switch for the automatic concept text and must hold a bool, or the
            // cast throws, and this handler has no catch.
            if ((bool)cboFormasPago.Tag)
            {
                txtConcepto.Text = "Compra " + cboFormasPago.Text;
            }
        }

        /// <summary>
        /// Solicitar el permiso al tercero para calcular el descuento en el detalle del documento
        /// </summary>
        /// <param name="sender">Evento de activar el cálculo de descuento en el detalle</param>
        /// <param name="e">Evento del clic</param>
        private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                ActivarCalculoDescuentoDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento del teclado sobre el detalle
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Evento del teclado</param>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownDetalle(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento del detalle al momento de finalizar la validación de la celda actual
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Argumentos de la celda</param>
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
        /// Evento del detalle al momento de iniciar la validación de celdas
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Arguementos de la celda</param>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // A single click sets IsDoubleClick in grdDetalle_Click and grdDetalle_MouseClick,
                // and MouseUp clears it. An edit that starts while the flag is still up is
                // cancelled once, and the flag is lowered so the next attempt can proceed.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                // Editando must be set before ValidarEntradaCelda runs. That method returns early
                // when Editando is false, so no product search or quantity and price update
                // happens without it.
                Editando = true;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo")
                    || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    // Starting to type a new code or name wipes the current line first, so a
                    // product found later never inherits the quantity or price of the one it
                    // replaces.
                    LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento del detalle al momento de finalizar la validación de celdas
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Arguementos de la celda</param>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.Editando = false;
        }

        /// <summary>
        /// Evento del teclado sobre el grid de Productos
        /// </summary>
        /// <param name="sender">Grid de productos</param>
        /// <param name="e">Evento del teclado</param>
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownProductos(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento del menú "Guardar"
        /// </summary>
        /// <param name="sender">guardar</param>
        /// <param name="e">EventArgs" al hacer clic</param>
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

        /// <summary>
        /// Evento del botón "Búsqueda de Proveedor"
        /// </summary>
        /// <param name="sender">Botón de búsqueda</param>
        /// <param name="e">EventArgs" al hacer clic</param>
        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                // A confirmed choice is looked up again by the returned value with search mode 0.
                frmConsultaTercero frm = new frmConsultaTercero(0, null, TipoTercero.Proveedor);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarTercero(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento del botón Calendario
        /// </summary>
        /// <param name="sender">Botón calendario</param>
        /// <param name="e">Argumentos del evento click</param>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                //Mostrando en la caja de texto la fecha seleccionada en el calendario
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                // After a date change the concept is refreshed, and the detail is reloaded and
                // totalled again for the new issue date. Calendario's result must parse back
                // through Convert.ToDateTime.
                cboFormasPago_SelectedIndexChanged(this, null);
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asignar el producto de la lista de productos al detalle de la compra
        /// </summary>
        /// <param name="sender">Lista de productos</param>
        /// <param name="e">Doble clic sobre el producto</param>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                // The pick list is hidden before assignment. Its current row indexes _Productos
                // directly, so the grid must still be bound to that same list.
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ha iniciado la edición de la celda en detalle
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Evento de la edición</param>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editing control is reused between cells, so the handler is removed before it
                // is added. This keeps a single subscription and one check per key press.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento del campo "Nombre del Proveedor" al tener el foco
        /// </summary>
        /// <param name="sender">Campo "Proveedor"</param>
        /// <param name="e">Arguementos del evento key up</param>
        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //Realizar la búsqueda apretando Enter
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtNombreProveedor.Text, 3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Al salir del picklist
        /// </summary>
        /// <param name="sender">Picklist</param>
        /// <param name="e">Argumento del evento leave</param>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            // Leaving the pick list hides it and sends focus back to the detail grid, so the grid
            // is not left behind a hidden panel.
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Almacenar la fila actual en el detalle cuando se realiza un desplazamiento sobre el mismo
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Evento del desplazamiento sobre el detalle</param>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // The vertical scroll value is kept so the pick list position can subtract the rows
                // scrolled out of view.
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                    RowsScrolling = e.NewValue;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cuando el detalle obtiene el foco
        /// </summary>
        /// <param name="sender">Detalle de la compra</param>
        /// <param name="e">Args "enter"</param>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colours show whether the detail grid has focus.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cuando el detalle pierde el foco
        /// </summary>
        /// <param name="sender">Detalle de la compra</param>
        /// <param name="e">Args "leave"</param>
        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cuando se realiza el clic en el detalle
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Arguementos del evento</param>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        /// <summary>
        /// Cuando se suelta le botón del mouse
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Argumentos del evento</param>
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        /// <summary>
        /// Perder el foco la tabla, ocultar el buscador de códigos
        /// </summary>
        /// <param name="sender">Listado de productos</param>
        /// <param name="e">Arguementos del evento</param>
        private void grdProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Cuando cambia la fila selecciona en el detalle de la compra
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Arguementos del evento</param>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
                // The serial rule is enforced again on every row change, since the quantity
                // column's ReadOnly is shared by all rows. Rows with no serial setting keep
                // whatever state the previous row left.
                if (_Compra.Detalle.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Levantar la bandera de doble clic.
        /// </summary>
        /// <param name="sender">Detalle</param>
        /// <param name="e">Argumentos del evento</param>
        private void grdDetalle_Click(object sender, EventArgs e)
        {
            IsDoubleClick = true;
        }

        /// <summary>
        /// Errores de exepciones manejados por el control
        /// </summary>
        /// <param name="sender">Detalle de la compra</param>
        /// <param name="e">Argumentos del error en la celda</param>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            //Evita que se muestre el signo de exclamación en la celda
            e.Cancel = true;
            //Mostrando el mensaje de la excepción
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        
        /// <summary>
        /// Evento que permite abrir la pantalla de edición de terceros
        /// </summary>
        /// <param name="sender">botón agregar tercero</param>
        /// <param name="e">args en caso de dar clic</param>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                //Instanciando la ventana 
                frmEdicionTercero frm = new frmEdicionTercero(Modo.Nuevo, 0, TipoTercero.Proveedor);

                //Validando permiso de ingreso
                if (frm.Valid)
                {
                    //Despues de la instanciación devuelve la carga de información
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        BuscarTercero(frm.ValReturn.ToString(), 0);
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

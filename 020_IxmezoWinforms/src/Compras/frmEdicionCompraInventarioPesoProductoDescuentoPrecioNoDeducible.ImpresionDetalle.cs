/*
 * Handles printing of the vouchers linked to a purchase and editing of the purchase's detail grid,
 * including weight-note entries on a line. Typed cell values and text boxes are written into the
 * shared _Compra object through the Asignar* methods, and most of them end by calling MostrarTotal
 * so totals follow each change. The grid's current row index is used directly as the index into
 * _Compra.Detalle, so the grid rows must stay in the same order as the detail list. The Editando
 * flag gates cell validation, and the two binding sources are reset after changes so both grids
 * show the updated line. Most methods catch every exception and show it in a message box instead
 * of passing it on.
 */
using System;
using System.Windows.Forms;
using SpreadsheetLight;

using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Compras;
using Ixmezo.Reportes;
using Ixmezo.Clases;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Utilitarios;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Mensajes;
using System.Net.Sockets;
using System.Linq;
using Ixmezo.Anexos;
using Ixmezo.Actualizacion;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible : Edicion
    {
        /// <summary>
        /// Liquidation purchases print the purchase document itself. The third-party group id is
        /// passed as well only when both the global parameter and the group's surcharge flag are
        /// "S", compared case-insensitively. Any other document type prints the journal entry
        /// linked to the purchase, and prints nothing when there is none.
        /// </summary>
        private void ImprimirCompra(int compraId)
        {
            try
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        if(_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                            new frmImpresionComprobante(_Compra.DocumentoId, compraId, true, _Compra.GrupoTerceroId).ShowDialog();
                        else
                            new frmImpresionComprobante(_Compra.DocumentoId, compraId).ShowDialog();
                    }
                    else
                        new frmImpresionComprobante(_Compra.DocumentoId, compraId).ShowDialog();
                }
                else
                {
                    // Only the first of the returned journal entries is printed, under document
                    // code 36.
                    var LibroDiario = Ixmezo.Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                    if (LibroDiario.Count > 0)
                        new frmImpresionComprobante(36, LibroDiario[0].LibroDiarioId).ShowDialog();
                }
                // Runs after either branch, even when no journal entry was found, and uses the id
                // of the purchase loaded in _Compra.
                ImprimirTicketAdicional(_Compra.CompraId);
            }
            catch (Exception)
            {
                // Any failure here, the extra ticket included, ends in this one generic message,
                // so the caller cannot tell that printing stopped.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Can show up to two withholding vouchers in a row: first one linked directly to the
        /// purchase, then one reached through the purchase's payable. Each lookup uses only its
        /// first record.
        /// </summary>
        private void ImprimirRetencion(int compraId)
        {
            try
            {
                var Retencion = Ixmezo.Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
                if (Retencion.Count > 0)
                    new frmImpresionComprobante(48, Retencion[0].RetencionImpuestoId).ShowDialog();

                // This second lookup runs whether or not the first one found a withholding.
                var CuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (CuentasPorPagar.Count > 0)
                {
                    // Only the first payable of the purchase is followed.
                    var RetenciondesdeCuentasPorPagar = Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(CuentasPorPagar[0].CuentaPorPagarId);
                    if (RetenciondesdeCuentasPorPagar.Count > 0)
                        new frmImpresionComprobante(48, RetenciondesdeCuentasPorPagar[0].RetencionImpuestoId).ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Follows the chain purchase, then its first payable, then that payable's first cash-book
        /// payment, and prints that payment under code 35. If either lookup returns nothing, no
        /// dialog opens and no message is shown.
        /// </summary>
        private void ImprimirEgreso(int compraId)
        {
            try
            {
                var CuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (CuentasPorPagar.Count > 0)
                {
                    var LibroCaja = Ixmezo.Negocio.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(CuentasPorPagar[0].CuentaPorPagarId);
                    if (LibroCaja.Count > 0)
                        new frmImpresionComprobante(35, LibroCaja[0].LibroCajaId).ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImprimirCheque(int compraId)
        {
            try
            {
                var LibroCaja = Ixmezo.Negocio.Contabilidad.LibroCajaPorCompra.Get().ConsultarPorCompra(compraId).Count;
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the line at the grid's current row in _Compra, repaints the grid and recomputes
        /// totals. With no current row, CurrentRow is null, and the resulting exception is shown as
        /// a message.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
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
        /// Clears the current line first so values from a previously chosen product do not carry
        /// over, then loads the new product into it. The emission date box is parsed with
        /// Convert.ToDateTime, and text that is not a date throws and ends in the error message.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                LimpiarDetalle();
                _Compra.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), producto);
                MostrarTotal();
                // Both binding sources are reset so the main grid and the weight grid show the new
                // line.
                _BindingSource.ResetBindings(false);
                _BindingSourcePeso.ResetBindings(false);
                grdDetalle.Select();
                SettingCursorDetalle(1);

                // The product is read again to get its purchase surcharge. The price box shows the
                // line's unit price without that surcharge, for example 10.50 - 0.50 = 10.00, and
                // the surcharge box shows 0.50. An empty result makes m_Producto[0] throw, and
                // that error is shown.
                var m_Producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(producto.ProductoId);
                txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario - m_Producto[0].MontoRecargoCompra).ToString();
                txtRecargo.Text = m_Producto[0].MontoRecargoCompra.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes the quantity into the current line and recomputes totals. Totals are not
        /// recomputed if the assignment throws.
        /// </summary>
        private void AsignarCantidad(decimal cantidad)
        {
            try
            {
                _Compra.AsignarCantidad(grdDetalle.CurrentRow.Index, cantidad);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Switches discounts to a per-line basis. The three header discounts (taxed, non-taxed and
        /// exempt) are set to zero, the discount and net subtotal columns are shown, and the three
        /// header discount boxes become read-only so they cannot be typed in again.
        /// </summary>
        private void ActivarCalculoDescuentoDetalle()
        {
            try
            {
                _Compra.AsignarDescuentoGravados(0.00M);
                _Compra.AsignarDescuentoNoGravados(0.00M);
                _Compra.AsignarDescuentoExcentos(0.00M);

                grcSubtotalDescuento.Visible = true;
                grcSubtotalNeto.Visible = true;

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
        /// After the price is stored, what the price box shows depends on the parameters. With
        /// manual surcharge "S" and group surcharge "N", it shows CostoUnitario as it is. With both
        /// "S" and the group flag "S", it also shows CostoUnitario. With both "S" and the group
        /// flag not "S", the box is left unchanged. With manual surcharge not "S", it shows
        /// CostoUnitario minus the product's surcharge, for example 12.00 - 0.50 = 11.50.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                _Compra.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, precioUnitario);
                _BindingSourcePeso.ResetBindings(false);
                // The product is read before the branches because the last branch and the
                // surcharge box both need its MontoRecargoCompra.
                var m_Producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId);

                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
                {
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        if (_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                        {
                            txtPrecioUnitario.Text = _Compra.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.ToString();
                        }
                    }
                    else
                    {
                        txtPrecioUnitario.Text = _Compra.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario.ToString();
                    }
                }
                else
                {
                    txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario - m_Producto[0].MontoRecargoCompra).ToString();
                }
                // The surcharge box is refreshed on every path, including the one that leaves the
                // price box unchanged.
                txtRecargo.Text = m_Producto[0].MontoRecargoCompra.ToString();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Checks the weight-note inputs in a fixed order and stops at the first one that fails,
        /// with a message and focus on the box at fault. Text that is not a number makes
        /// Convert.ToDecimal throw, and the catch below shows the error.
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

                // The gross weight must be strictly positive, so 0.00 is rejected.
                if (Convert.ToDecimal(txtCantidad.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el peso bruto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtCantidad.Focus();
                    return;
                }

                // Only negative values are rejected here and in the checks that follow, so zero
                // tare, zero percentages and a zero price all pass.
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

                // When the surcharge is managed by hand, the surcharge box is copied into the line
                // before the weight is added. The same parameter and group gating is used as in
                // AsignarPrecioUnitario. Otherwise the line's surcharge is not touched here.
                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
                {
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        if (_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                            _Compra.AsignarMontoRercargo(grdDetalle.CurrentRow.Index, Convert.ToDecimal(txtRecargo.Text));
                    }
                    else
                    {
                        _Compra.AsignarMontoRercargo(grdDetalle.CurrentRow.Index, Convert.ToDecimal(txtRecargo.Text));
                    }
                }

                // The weight entry is added to the current line together with the system
                // parameters, the line's product id, the note reference, gross weight, tare, the
                // four deduction percentages and the premium flag.
                _Compra.AgregarDetallePeso(
                    Variables.Parametros,
                    grdDetalle.CurrentRow.Index,
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId,
                    txtReferencia.Text,
                    Convert.ToDecimal(txtCantidad.Text),
                    Convert.ToDecimal(txtTara.Text),
                    Convert.ToDecimal(txtPorcentajeImpuresas.Text),
                    Convert.ToDecimal(txtPorcentajeHumedad.Text),
                    Convert.ToDecimal(txtPorcentajeFermentacion.Text),
                    Convert.ToDecimal(txtPorcentajeVarios.Text),
                    chkPremio.Checked);

                // Once the line holds at least one weight entry, the unit price box is disabled.
                // Nothing in this method enables it again.
                if (_Compra.Detalle[grdDetalle.CurrentRow.Index].DetallePesoCompra.Count > 0)
                {
                    txtPrecioUnitario.Enabled = false;
                }

                // Only the note inputs are reset for the next entry. The unit price, the surcharge
                // and the premium check keep their values.
                txtReferencia.Text = null;
                txtCantidad.Text = "0.00";
                txtTara.Text = "0.00";
                txtPorcentajeHumedad.Text = "0.00";
                txtPorcentajeImpuresas.Text = "0.00";
                txtPorcentajeFermentacion.Text = "0.00";
                txtPorcentajeVarios.Text = "0.00";
                ConsultarDetalle();
                MostrarTotal();

                txtReferencia.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void AsignarDescuentoUnitario(decimal descuentoUnitario)
        {
        }
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _Compra.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, porcentajeDescuento);
                _BindingSourcePeso.ResetBindings(false);

                var m_Producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario - m_Producto[0].MontoRecargoCompra).ToString();
                txtRecargo.Text = m_Producto[0].MontoRecargoCompra.ToString();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Handles cell validation in the detail grid. Blank numeric cells are first set to zero,
        /// and the method returns early when not editing or when the value is still blank. Code and
        /// name cells start a product search (kind 1 or 2). Quantity, price and discount cells are
        /// written into the line and passed to the matching Asignar* method (kind 3).
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // FormattedValue is the cell's text as typed, not a parsed number, so each column
                // converts it itself.
                object m_ValorCelda = e.FormattedValue;

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad"))
                {
                    // A blank quantity (or price or discount percentage, below) on a selected row
                    // becomes zero in the line, the local value and the cell in edit. The value is then no longer
                    // empty, so the check below lets processing continue.
                    if (string.IsNullOrEmpty(m_ValorCelda.ToString()))
                        if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                            m_ValorCelda = "0.00";
                            if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                        }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario"))
                {
                    if (string.IsNullOrEmpty(m_ValorCelda.ToString()))
                        if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                            m_ValorCelda = "0.00";
                            if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                        }
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento"))
                {
                    if (string.IsNullOrEmpty(m_ValorCelda.ToString()))
                        if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                        {
                            _Compra.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                            m_ValorCelda = "0.00";
                            if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                        }
                }

                // Blank code or name cells stop here. So does any validation while Editando is
                // false, including a second pass raised after the flag has been cleared below.
                if (Editando.Equals(false) || string.IsNullOrEmpty(m_ValorCelda.ToString()))
                    return;

                String m_CodigoNombre = null;
                var m_ColumnaActual = grdDetalle.CurrentCell.ColumnIndex;
                int m_CeldaActual = 0;

                // The kind number decides what BuscarProducto searches by: 1 for a code, 2 for a
                // name.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    m_CeldaActual = 1;
                    m_CodigoNombre = m_ValorCelda.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    m_CeldaActual = 2;
                    m_CodigoNombre = m_ValorCelda.ToString();
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad"))
                {
                    if (!string.IsNullOrEmpty(m_ValorCelda.ToString()))
                    {
                        m_CeldaActual = 3;
                        // The typed value is stored in the line and then passed again to
                        // AsignarCantidad, which also recomputes totals. Text such as "1.2.3"
                        // throws in Convert.ToDecimal, and the error is shown.
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(m_ValorCelda.ToString());
                        AsignarCantidad((decimal)_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad);
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario"))
                {
                    if (!string.IsNullOrEmpty(m_ValorCelda.ToString()))
                    {
                        // Price and discount also use kind 3, so all three numeric columns finish
                        // through the same block at the end.
                        m_CeldaActual = 3;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(m_ValorCelda.ToString());
                        AsignarPrecioUnitario((decimal)_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario);
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento"))
                { 
                    if (!string.IsNullOrEmpty(m_ValorCelda.ToString()))
                    {
                        m_CeldaActual = 3;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(m_ValorCelda.ToString());
                        AsignarPorcentajeDescuento((decimal)_Compra.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento);
                    }
                }

                if (Editando.Equals(true))
                {
                    if (m_CeldaActual.Equals(1) || m_CeldaActual.Equals(2))
                    {
                        _Productos = BuscarProducto(m_CeldaActual, m_CodigoNombre);
                        // With no match the line is cleared. Editando is set to false before
                        // EndEdit, so any validation raised again returns at the early exit above.
                        if (_Productos.Count <= 0)
                        {                           
                            LimpiarDetalle();
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // A single match is assigned to the line straight away, with no choice
                            // shown.
                            if(_Productos.Count.Equals(1))
                            {
                                AsignarProducto(_Productos[0]);
                                grdDetalle.EndEdit();
                                SettingCursorDetalle(1);
                                e.Cancel = true;
                                Editando = false;
                            }
                            // When several products match, the edit is ended and the matching
                            // products are offered in a panel over the grid for the user to pick
                            // from.
                            if (_Productos.Count > 1)
                            {
                                e.Cancel = true;
                                Editando = false;
                                grdDetalle.EndEdit();
                                // Places the product-choice panel just under the edited row,
                                // at the grid's row height (22 pixels). The first 18 skips the
                                // edited row itself, and scrolled-off rows are subtracted.
                                // Example: grid top 100, header 25, row 5, 2 rows scrolled gives
                                // 18 + 100 + 25 + 3 × 22 = 209.
                                int m_VerticalPosition = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.CurrentCell.RowIndex - RowsScrolling) * grdDetalle.RowTemplate.Height;
                                pnlproductos.Top = m_VerticalPosition;
                                pnlproductos.Visible = true;
                                grdProductos.DataSource = _Productos;
                                grdProductos.Focus();
                                grdProductos.Select();
                            }
                        }
                    }
                }

                // Numeric edits finish by keeping the cell from being validated again, ending the
                // edit and moving the cursor with argument 2.
                if (Editando.Equals(true) && m_CeldaActual.Equals(3))
                {
                    e.Cancel = true;
                    Editando = false;
                    grdDetalle.EndEdit();
                    SettingCursorDetalle(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Filters keystrokes in the detail grid. In the quantity, price and discount columns,
        /// digits, backspace (char 8) and any punctuation are let through. Char.IsPunctuation also
        /// admits marks such as '-', ',' and '!', so bad text can still reach Convert.ToDecimal
        /// during validation.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento"))
                {
                    if (Char.IsDigit(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || e.KeyChar.Equals((char)8))
                        e.Handled = false;
                    else
                        e.Handled = true;
                }
                // The column at index 19 accepts digits and backspace only, so no separators can
                // be typed there.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (Char.IsDigit(e.KeyChar) || e.KeyChar.Equals((char)8))
                        e.Handled = false;
                    else
                        e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When a weight row asks for its context menu, its first cell becomes current. This way
        /// the delete command acts on that row and not on the row selected before.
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
                // The line index comes from the main grid's current row and the weight index from
                // the weight grid's current row. Both binding sources are reset because removing a
                // weight changes the line shown in the main grid too.
                _Compra.EliminarDetallePeso(grdDetalle.CurrentRow.Index, grdDetallePeso.CurrentRow.Index);
                _BindingSourcePeso.ResetBindings(false);
                _BindingSource.ResetBindings(false);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRecargo_NumericValueChanged(object sender, EventArgs e)
        {
        }

        private void mnuAgregarDetallePeso_Click(object sender, EventArgs e)
        {
            // Opens the weight entry dialog modally. Only when it returns OkReturn does its
            // ValReturn become the gross weight text, with focus moved to tare. Otherwise the
            // inputs stay as they were.
            var m_frmEdicionDetallePesosProductoCompraInventario = new frmEdicionDetallePesosProductoCompraInventario();
            m_frmEdicionDetallePesosProductoCompraInventario.ShowDialog();

            if(m_frmEdicionDetallePesosProductoCompraInventario.OkReturn)
            {
                txtCantidad.Text = m_frmEdicionDetallePesosProductoCompraInventario.ValReturn.ToString();
                txtTara.Focus();
            }
        }

        private void grdDetallePeso_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling stops the grid from raising the error itself. The exception's message is
            // shown instead.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnAgregarPeso_Click(object sender, EventArgs e)
        {
            try
            {
                // AgregarPeso catches its own exceptions, so this outer catch only covers failures
                // raised outside that method.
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
                // Turns on per-line discount mode from the menu, which also locks the header
                // discount boxes.
                ActivarCalculoDescuentoDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

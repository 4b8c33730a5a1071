/*
 * Prints the vouchers tied to a saved purchase and edits the detail lines of a purchase whose
 * quantities are built from weight notes. Every detail edit goes through _Compra, keyed by the
 * index of the current grdDetalle row, and is followed by a binding reset or MostrarTotal so the
 * grids and totals show the new figures. Weight entries are checked field by field from the text
 * boxes, then handed to AgregarDetallePeso together with the current line and its product. Cell
 * validation on grdDetalle turns blank numeric cells into zero, sends quantity, price and discount
 * edits to the matching Asignar methods, and looks up products by code or name, assigning a single
 * match or opening a chooser panel for several. Errors are caught and shown in a message box
 * instead of being raised to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Clases;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Inventario;
using CuentaPorPagar = Ixmezo.Entidades.CuentaPorPagar;
using LibroCaja = Ixmezo.Entidades.LibroCaja;
using LibroDiario = Ixmezo.Entidades.LibroDiario;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoKG : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Picks what to print for a saved purchase. A liquidation purchase opens the voucher
        /// dialog for the purchase itself. It passes true plus the third-party group id only when
        /// the global group-surcharge parameter and the purchase's group flag are both "S". Any
        /// other document prints the first journal entry linked to the purchase, or nothing if none
        /// exists. The extra ticket then follows, and it is keyed by _Compra.CompraId rather than
        /// the compraId argument.
        /// </summary>
        private void ImprimirCompra(int compraId)
        {
            try
            {
                // The "S" flags are compared after ToUpper, so "s" also counts as yes. A null flag
                // string throws here and ends up in the generic error message below.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    // verificando los registros parametros
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        if (_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                        {
                            frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, compraId, true, _Compra.GrupoTerceroId);
                            frm.ShowDialog();
                        }
                        else
                        {
                            frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, compraId);
                            frm.ShowDialog();
                        }
                    }
                    else
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(_Compra.DocumentoId, compraId);
                        frm.ShowDialog();
                    }
                }
                else
                {
                    // Only the first journal entry returned is printed; any further entries for
                    // the same purchase are not shown.
                    List<LibroDiario> LibroDiario = LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                    if (LibroDiario.Count > 0)
                    {
                        // The first argument is a fixed value and the second is the entry id. The
                        // dialog sits in a using block, so it is disposed as soon as it closes.
                        using (frmImpresionComprobante frm = new frmImpresionComprobante(36, LibroDiario[0].LibroDiarioId))
                        {
                            frm.ShowDialog();
                        }
                    }
                }

                // Imprimir ticket adicional...!
                ImprimirTicketAdicional(_Compra.CompraId);
            }
            catch (Exception ex)
            {
                // The message is fixed and the exception text is not shown, so a failure in the
                // voucher dialog and a failure in the extra ticket look the same to the user.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Can open up to two dialogs in a row, both with the same fixed first argument and a
        /// withholding id. The first is for the first withholding linked directly to the purchase.
        /// The second is for the first withholding recorded as a payment of the purchase's first
        /// payable. When a list comes back empty, that dialog is skipped.
        /// </summary>
        private void ImprimirRetencion(int compraId)
        {
            try
            {
                // imprimiento retencion...!
                List<RetencionImpuesto> Retenciones = RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
                if (Retenciones.Count > 0)
                {
                    frmImpresionComprobante frm = new frmImpresionComprobante(48, Retenciones[0].RetencionImpuestoId);
                    frm.ShowDialog();
                }

                // imprimiento retencion recibo de pago...!
                List<CuentaPorPagar> Cuentas = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                // Only the first payable of the purchase is followed; withholding payments against
                // any other payable are not printed.
                if (Cuentas.Count > 0)
                {
                    List<DetallePagosRetencionImpuestoCuentaPorPagar> DetallePagosRetencionImpuestoCuentaPorPagar = PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(Cuentas[0].CuentaPorPagarId);
                    if (DetallePagosRetencionImpuestoCuentaPorPagar.Count > 0)
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(48, DetallePagosRetencionImpuestoCuentaPorPagar[0].RetencionImpuestoId);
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
        /// Follows purchase, then its first payable, then the first cash-book payment recorded
        /// against that payable, and opens the voucher dialog with a fixed first argument and that
        /// cash-book id. If either list is empty, no dialog opens.
        /// </summary>
        private void ImprimirEgreso(int compraId)
        {
            try
            {
                // imprimiendo egreso
                List<CuentaPorPagar> Cuentas = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (Cuentas.Count > 0)
                {
                    List<DetallePagosLibroCajaCuentaPorPagar> DetallePagosLibroCajaCuentaPorPagar = PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(Cuentas[0].CuentaPorPagarId);
                    if (DetallePagosLibroCajaCuentaPorPagar.Count > 0)
                    {
                        frmImpresionComprobante frm = new frmImpresionComprobante(35, DetallePagosLibroCajaCuentaPorPagar[0].LibroCajaId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ImprimirCheque(int compraId)
        {
            try
            {
                List<LibroCaja> LibroCaja = LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);
                int vCantidad = LibroCaja.Count;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the current detail line in _Compra, then repaints the grid and recomputes totals.
        /// With no current row, CurrentRow is null, and the resulting exception is reported through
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the current line first and then assigns the product to it. The emission date is
        /// parsed from txtFechaEmision, so an unparsable date throws before anything is assigned.
        /// Both binding sources are reset so the detail grid and the weight grid show the new line.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                this.LimpiarDetalle();
                _Compra.AsignarProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), producto);
                MostrarTotal();
                _BindingSource.ResetBindings(false);
                _BindingSourcePeso.ResetBindings(false);
                grdDetalle.Select();
                SettingCursorDetalle(1);

                // consultando recargo
                List<Producto> ProductoRecargo = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(producto.ProductoId);
                // Splits the assigned price into base and surcharge. For example, a price of 10.50
                // with a product surcharge of 0.50 shows 10.00 here and 0.50 in txtRecargo. If
                // Consultar returns no rows, ProductoRecargo[0] throws and the message box reports
                // it.
                txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario - ProductoRecargo[0].MontoRecargoCompra).ToString();
                txtRecargo.Text = (ProductoRecargo[0].MontoRecargoCompra).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the quantity to _Compra for the current line and recomputes totals. Unlike the
        /// price and discount paths, no binding source is reset here.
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
        /// Zeroes the three header discounts before MostrarTotal runs, so the totals are computed
        /// without them. It also shows the discount-subtotal and net-subtotal columns and makes the
        /// header discount boxes read-only. Nothing in this part of the class makes them editable
        /// again.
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
        /// Stores the new price on the current line, then refreshes the price box from the line's
        /// CostoUnitario as computed by _Compra. The product's surcharge is always written to
        /// txtRecargo afterwards.
        /// </summary>
        private void AsignarPrecioUnitario(decimal precioUnitario)
        {
            try
            {
                _Compra.AsignarPrecioUnitario(grdDetalle.CurrentRow.Index, precioUnitario);
                _BindingSourcePeso.ResetBindings(false);

                // consultando recargo
                List<Producto> ProductoRecargo = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                // With manual surcharge on, the box shows the full CostoUnitario, except when
                // group management is on and the group flag is not "S", in which case the box is
                // left as it was. With manual surcharge off, the product's surcharge is
                // subtracted: cost 12 with surcharge 2 shows 10.
                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
                {
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        if (_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                        {
                            txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario).ToString();
                        }
                    }
                    else
                    {
                        txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario).ToString();
                    }
                }
                else
                {
                    txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario - ProductoRecargo[0].MontoRecargoCompra).ToString();
                }
                txtRecargo.Text = (ProductoRecargo[0].MontoRecargoCompra).ToString();

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one weight note to the current detail line. Checks run in order and stop at the
        /// first failure, which shows a message and focuses that box. A reference is required and
        /// gross weight must be above zero. Tare, the four percentages and the unit price only have
        /// to be zero or more. Text that Convert.ToDecimal cannot parse throws, and the exception
        /// message is shown instead.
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

                // verificando los registros parametros
                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
                {
                    // The surcharge typed in txtRecargo is stored on the line only in manual mode,
                    // and when group management is also on, only if the purchase's group flag is
                    // "S". It is stored before the weight note is added.
                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        if (_Compra.GrupoTercero.RecargoCompra.ToUpper().Equals("S"))
                        {
                            _Compra.AsignarMontoRercargo(grdDetalle.CurrentRow.Index, Convert.ToDecimal(txtRecargo.Text));
                        }
                    }
                    else
                    {
                        _Compra.AsignarMontoRercargo(grdDetalle.CurrentRow.Index, Convert.ToDecimal(txtRecargo.Text));
                    }
                }

                // Passes the whole parameter set, the current line index and that line's product
                // id. The deductions follow in the order impurities, humidity, fermentation,
                // other, with chkPremio last, so the argument order must match AgregarDetallePeso.
                _Compra.AgregarDetallePeso(Variables.Parametros, grdDetalle.CurrentRow.Index, _Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId, txtReferencia.Text, Convert.ToDecimal(txtCantidad.Text), Convert.ToDecimal(txtTara.Text), Convert.ToDecimal(txtPorcentajeImpuresas.Text), Convert.ToDecimal(txtPorcentajeHumedad.Text), Convert.ToDecimal(txtPorcentajeFermentacion.Text), Convert.ToDecimal(txtPorcentajeVarios.Text), chkPremio.Checked);

                // en caso de tener algun peso se desactiva el precio unitario para impedir una posible actualizacion del mismo
                if (_Compra.Detalle[grdDetalle.CurrentRow.Index].DetallePesoCompra.Count > 0)
                {
                    // Once a line has any weight, the unit price box is disabled. Deleting weights
                    // in this class does not enable it again.
                    txtPrecioUnitario.Enabled = false;
                }

                // Only the weight-note inputs are reset. Price, surcharge and chkPremio keep their
                // values for the next note, and focus returns to the reference box so the next
                // note can be typed straight away.
                txtReferencia.Text = null;
                txtCantidad.Text = "0.00";
                txtTara.Text = "0.00";
                txtPorcentajeHumedad.Text = "0.00";
                txtPorcentajeImpuresas.Text = "0.00";
                txtPorcentajeFermentacion.Text = "0.00";
                txtPorcentajeVarios.Text = "0.00";
                this.ConsultarDetalle();
                MostrarTotal();
                txtReferencia.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the selected weight row of the current detail line. It needs a current row in
        /// both grids. Both binding sources are reset because removing a weight changes the detail
        /// line's figures as well.
        /// </summary>
        private void EliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this._Compra.EliminarDetallePeso(grdDetalle.CurrentRow.Index, grdDetallePeso.CurrentRow.Index);
                _BindingSourcePeso.ResetBindings(false);
                _BindingSource.ResetBindings(false);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarDescuentoUnitario(decimal descuentoUnitario)
        {
        }

        /// <summary>
        /// Works like AsignarPrecioUnitario, but always subtracts the product's surcharge from
        /// CostoUnitario, whatever the surcharge parameters are. For example, cost 15 with
        /// surcharge 1 shows 14.
        /// </summary>
        private void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                _Compra.AsignarPorcentajeDescuento(grdDetalle.CurrentRow.Index, porcentajeDescuento);
                _BindingSourcePeso.ResetBindings(false);

                // asignando recargo
                List<Producto> ProductoRecargo = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId);
                txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].CostoUnitario - ProductoRecargo[0].MontoRecargoCompra).ToString();
                txtRecargo.Text = (ProductoRecargo[0].MontoRecargoCompra).ToString();

                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles grdDetalle cell validation using vBuscar: 1 searches by code, 2 by name, 3 marks
        /// a numeric edit already applied to the line. Setting e.Cancel keeps the grid from
        /// committing the typed value through its own binding, because the line in _Compra has
        /// already been updated here.
        /// </summary>
        private void ValidarEntradaCelda(DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                object vValor = e.FormattedValue;
                // linea para validar si el valor tecleado esta vacio y si la fila esta seleccionada
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && string.IsNullOrEmpty(vValor.ToString()))
                {
                    // An empty quantity becomes zero only on a selected row, in the cell in edit
                    // too (the price and the discount below alike). Otherwise vValor stays empty and the method
                    // returns at the next guard.
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 0.00M;
                        vValor = "0.00";
                        if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") && string.IsNullOrEmpty(vValor.ToString()))
                {
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = 0.00M;
                        vValor = "0.00";
                        if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                    }
                }

                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento") && string.IsNullOrEmpty(vValor.ToString()))
                {
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado.Equals(true))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = 0.00M;
                        vValor = "0.00";
                        if (grdDetalle.IsCurrentCellInEditMode) grdDetalle.EditingControl.Text = "0.00";
                    }
                }

                // The empty-cell checks above run even when not editing, so a blanked quantity,
                // price or discount on a selected row is still reset to zero. Everything below needs an edit
                // in progress and a non-empty value.
                if (Editando.Equals(false) || string.IsNullOrEmpty(vValor.ToString())) { return; }

                string vNombre = null;
                int vCelda = grdDetalle.CurrentCell.ColumnIndex;
                int vBuscar = 0;

                // Code and name cells only record the text to search; the search itself runs
                // further down, once every column check is done.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo"))
                {
                    vBuscar = 1;
                    vNombre = vValor.ToString();
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    vBuscar = 2;
                    vNombre = vValor.ToString();
                }
                // The typed quantity is written on the line and then passed again through
                // AsignarCantidad so _Compra recalculates. Non-numeric text throws in
                // Convert.ToDecimal, and since e.Cancel stays false in that case, the grid
                // finishes validating the cell.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") && !string.IsNullOrEmpty(vValor.ToString()))
                {
                    vBuscar = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = Convert.ToDecimal(vValor.ToString());
                    this.AsignarCantidad(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") && !string.IsNullOrEmpty(vValor.ToString()))
                {
                    vBuscar = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario = Convert.ToDecimal(vValor.ToString());
                    this.AsignarPrecioUnitario(_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario.Value);
                }
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento") && !string.IsNullOrEmpty(vValor.ToString()))
                {
                    vBuscar = 3;
                    _Compra.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento = Convert.ToDecimal(vValor.ToString());
                    this.AsignarPorcentajeDescuento(_Compra.Detalle[grdDetalle.CurrentRow.Index].PorcentajeDescuento.Value);
                }

                if (Editando.Equals(true))
                {
                    if (vBuscar.Equals(1) || vBuscar.Equals(2))
                    {
                        // The matches are kept in the _Productos field so that grdProductos can be
                        // bound to the same list when there are several.
                        _Productos = BuscarProducto(vBuscar, vNombre);
                        // No match: the line is cleared, the edit ends and a message is shown.
                        if (_Productos.Count <= 0)
                        {
                            this.LimpiarDetalle();
                            e.Cancel = true;
                            Editando = false;
                            grdDetalle.EndEdit();
                            MessageBox.Show("Producto no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // Exactly one match is assigned at once and the cursor moves on, so
                            // the user never sees the chooser panel.
                            if (_Productos.Count.Equals(1))
                            {
                                this.AsignarProducto(_Productos[0]);
                                grdDetalle.EndEdit();
                                SettingCursorDetalle(1);
                                e.Cancel = true;
                                Editando = false;
                            }

                            // Two or more matches leave the choice to the user in grdProductos,
                            // which gets focus.
                            if (_Productos.Count > 1)
                            {
                                e.Cancel = true;
                                Editando = false;
                                grdDetalle.EndEdit();
                                // The panel is placed 18 pixels below the edited cell. It adds the
                                // grid top and header height, then the grid's row height (22) per
                                // row counted from the first visible row (RowsScrolling). For
                                // example, with Top 100, header 22, current row 7 and 2 rows
                                // scrolled, the panel goes to 18+100+22+110 = 250.
                                int vTop = 18 + grdDetalle.Top + grdDetalle.ColumnHeadersHeight + (grdDetalle.RowTemplate.Height * (grdDetalle.CurrentCell.RowIndex - RowsScrolling));
                                pnlproductos.Top = vTop;
                                pnlproductos.Visible = true;
                                grdProductos.DataSource = _Productos;
                                grdProductos.Focus();
                                grdProductos.Select();
                            }
                        }
                    }
                }

                if (Editando.Equals(true))
                {
                    // Quantity, price and discount edits end the edit here and move the cursor
                    // with SettingCursorDetalle(2) instead of 1.
                    if (vBuscar.Equals(3))
                    {
                        e.Cancel = true;
                        Editando = false;
                        grdDetalle.EndEdit();
                        this.SettingCursorDetalle(2);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Numeric cells accept digits, punctuation (so '.' and ',' pass) and backspace,
                // and every other key is dropped. These names are compared in lower case, as in
                // the validation code.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento"))
                {
                    if (!(Char.IsDigit(e.KeyChar) || Char.IsPunctuation(e.KeyChar)))
                        if (!e.KeyChar.Equals('\b')) { e.Handled = true; }
                        else { e.Handled = false; }
                    else
                    {
                        e.Handled = false;
                    }
                }

                // This index check runs after the name check, so if a numeric-named column sits at
                // index 19, the stricter digits-and-backspace rule decides last.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!(Char.IsDigit(e.KeyChar)))
                        if (!e.KeyChar.Equals('\b')) { e.Handled = true; }
                        else { e.Handled = false; }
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

        /// <summary>
        /// Makes the right-clicked weight row the current one, so that the delete menu item, which
        /// reads grdDetallePeso.CurrentRow, acts on that row.
        /// </summary>
        private void grdDetallePeso_RowContextMenuStripNeeded(object sender, DataGridViewRowContextMenuStripNeededEventArgs e)
        {
            grdDetallePeso.CurrentCell = grdDetallePeso.Rows[e.RowIndex].Cells[0];
            grdDetallePeso.Select();
        }

        private void grdDetallePeso_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling the event suppresses the grid's own error dialog; only the exception
            // message is shown.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnAgregarPeso_Click(object sender, EventArgs e)
        {
            try
            {
                // AgregarPeso catches its own exceptions, so this outer handler only sees errors
                // thrown outside it.
                AgregarPeso();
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
            // Opens the weights dialog. When it is confirmed, its ValReturn becomes the gross
            // weight and focus moves to tare. When it is cancelled, the gross weight box is left
            // untouched.
            using (frmEdicionDetallePesosProductoCompraInventario vFrm = new frmEdicionDetallePesosProductoCompraInventario())
            {
                vFrm.ShowDialog();
                if (vFrm.OkReturn)
                {
                    txtCantidad.Text = vFrm.ValReturn.ToString();
                    txtTara.Focus();
                }
            }
        }

        private void mnuCalcularDescuentoEnElDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                // The discount switch is reached only through this menu item within this class.
                ActivarCalculoDescuentoDetalle();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

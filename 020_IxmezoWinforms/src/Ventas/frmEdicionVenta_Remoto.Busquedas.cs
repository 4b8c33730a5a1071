/*
 * Lets the sales editing form find customers and vendors, reset or load its header fields, move
 * the detail grid's cursor and filter what users type into grid cells. Each method reads and
 * writes the shared _Venta sale object, the grdDetalle grid and the header controls. Cursor moves
 * and focus targets are chosen by values in Variables.Parametros. ConfigurarCampos drives the
 * others: it clears or loads _Venta, then calls BuscarTercero, BuscarVendedor, ConsultarDetalle
 * and MostrarTotal in an order that lets later steps overwrite what earlier ones set. Every method
 * catches its own exceptions and shows the message in an error box, so none of them throws to its
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System.Drawing;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Sistema.Validaciones;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Remoto : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Funciones y Procedimientos


        /// <summary>
        /// Moves the grid's current cell after a detail edit, based on Orden and the
        /// Tipo_Desplazamiento_Detalle_Factura parameter (modes 1 to 6). Orden 1 sends modes 1 and
        /// 2 to the code or name cell of the next row, and modes 3 to 6 to the quantity cell of the
        /// current row. Orden 2 sends odd modes to the next row's code cell and even modes to its
        /// name cell, except that modes 5 and 6 go from a quantity cell to the price cell of the
        /// same row. Orden 3 stays on the current row, on the code cell for odd modes and the name
        /// cell for even ones. Any other Orden or mode leaves the cell unchanged.
        /// </summary>
        public void ConfigurarCursorDetalle(Int32 Orden)
        {
            try
            {
                // The offset is 1 only while the current row is before the last detail line, so a
                // next-row move never runs past the detail list. For example, with 5 lines and row
                // index 2, 2 < 4 gives row 3; at row index 4 the offset stays 0 and the cursor
                // stays on row 4.
                int i = 0;
                if (grdDetalle.CurrentRow.Index < _Venta.Detalle.Count - 1)
                    i = 1;
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index + i)].Cells["grcCodigo"];
                            break;
                        case 2:
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index + i)].Cells["grcNombre"];
                            break;
                        case 3:
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index)].Cells["grcCantidad"];
                            break;
                        case 4:
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index)].Cells["grcCantidad"];
                            break;
                        case 5:
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index)].Cells["grcCantidad"];
                            break;
                        case 6:
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index)].Cells["grcCantidad"];
                            break;
                    }
                }
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index + i)].Cells["grcCodigo"];
                                break;
                        case 2:
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index + i)].Cells["grcNombre"];
                                break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index + i)].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index + i)].Cells["grcNombre"];
                            break;
                        case 5:
                            // In modes 5 and 6, leaving the quantity cell goes on to the unit
                            // price of the same line, and leaving any other cell starts the next
                            // line.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().
                                Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[ (grdDetalle.CurrentRow.Index )].Cells["grcPrecioUnitario"];
                            }
                            else
                                grdDetalle.CurrentCell = grdDetalle.Rows[ (grdDetalle.CurrentRow.Index + i)].Cells["grcCodigo"];
                            break;
                        case 6:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().
                                Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index)].Cells["grcPrecioUnitario"];
                            }
                            else
                                grdDetalle.CurrentCell = grdDetalle.Rows[(grdDetalle.CurrentRow.Index + i)].Cells["grcNombre"];
                            break;
                    }
                }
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
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyPress filter for the detail grid. Setting Handled to true drops the key, and setting
        /// it to false lets it through.
        /// </summary>
        private void ValidarDigitoCelda(Object sender, KeyPressEventArgs e)
        {
            try
            {
                // Quantity, unit price and discount percentage take only digits, punctuation
                // (which covers the decimal separator) and backspace. Column names are compared in
                // lower case, so a change in the designer's casing does not matter.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    if (Char.IsDigit(e.KeyChar) || Char.IsPunctuation(e.KeyChar) || e.KeyChar.Equals((char)Keys.Back))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                // This check runs after the name check and can override its result. The column at
                // index 19 takes only digits and backspace, with no punctuation.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (Char.IsDigit(e.KeyChar) || e.KeyChar.Equals((char)Keys.Back))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks up a customer through _Venta.BuscarTercero, which fills _Venta.Tercero and
        /// _Venta.TerceroCliente and reports through the ref arguments whether a new customer may
        /// be created. When a customer is found, the header fields are filled from _Venta, not from
        /// the returned object. When none is found, a customer-creation dialog may be offered.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // Resets the colours first, so a red credit warning from an earlier customer does
                // not stay on the next one.
                txtIdentificacion.BackColor = System.Drawing.Color.White;
                txtIdentificacion.ForeColor = System.Drawing.SystemColors.ControlText;
                txtNombreCliente.BackColor = System.Drawing.Color.White;
                txtNombreCliente.ForeColor = System.Drawing.SystemColors.ControlText;

                bool verNuevoCliente = false;
                int terceroId = 0;
                Tercero _Resultado = _Venta.BuscarTercero(cadbus, orden, ref verNuevoCliente, ref terceroId);

                if (_Resultado != null)
                {
                    this.txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    this.txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    this.txtCodigoTercero.Text = _Venta.Tercero.Codigo;

                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    // The customer's list price, payment method, discount type and credit limit
                    // replace whatever the user had selected. ConfigurarCampos(2) puts the sale's
                    // own values back after this call.
                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    // With the parameter set to "S", the customer's default vendor is loaded by
                    // id. tab is true, so the grid cursor is also moved and the grid receives
                    // focus.
                    if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(), 0,true);
                    }

                    // Runs after the vendor lookup, so for invoice and sales-note documents focus
                    // ends on the vendor box chosen by the parameters, not on the grid.
                    SettingFocus(2);
                    btnModificarTercero.Enabled = true;

                    // A customer found without a client configuration record is reported as a
                    // configuration error. The throw is caught below and shown, but the header
                    // fields filled above remain filled.
                    List<Ixmezo.Entidades.TerceroCliente> EntidadCliente = Ixmezo.Negocio.Sistema.TerceroCliente.Get().ConsultarIdTercero(_Resultado.TerceroId);

                    if (EntidadCliente.Count <= 0)
                    {
                        terceroId = _Resultado.TerceroId;
                        throw new Exception("Existe un error en la configuración del cliente. Consulte con su adminsitrador de sistemas.");
                    }
                    // With credit checking on, any positive receivable balance for this customer
                    // at the current establishment turns the identification and name boxes red. A
                    // zero or negative balance leaves them white.
                    if (Variables.Parametros.Validar_Maximo_Credito_Clientes.ToUpper().Equals("S"))
                    {
                        decimal _Balance = Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarBalancePorTercero(Variables.Establecimiento.EstablecimientoId, _Resultado.TerceroId);
                        if (_Balance > 0)
                        {
                            txtIdentificacion.BackColor = Color.Red;
                            txtIdentificacion.ForeColor = Color.White;
                            txtNombreCliente.BackColor = Color.Red;
                            txtNombreCliente.ForeColor = Color.White;
                        }
                    }
                }
                else
                {
                    // Offers creation only when the search asked for it and gave back a positive
                    // tercero id. The dialog opens in Nuevo mode for that id. If the user
                    // confirms, the search runs again by internal key, so the new customer is
                    // loaded along the found path.
                    if (verNuevoCliente && terceroId > 0)
                    {
                        Winforms.Sistema.frmEdicionTercero _EdicionTercero = new Sistema.frmEdicionTercero(Modo.Nuevo, terceroId);
                        _EdicionTercero.ConfigurarCliente();
                        _EdicionTercero.ShowDialog();
                        if (_EdicionTercero.OkReturn)
                        {
                            BuscarTercero(terceroId.ToString(), Variables.Busquedas.ClaveInterna);
                        }
                    }
                    else
                    {
                        btnModificarTercero.Enabled = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lighter form of BuscarTercero that uses the two-argument lookup. It fills the same
        /// header fields and customer defaults but skips the default vendor, the client
        /// configuration check, the credit colouring and the new-customer dialog.
        /// </summary>
        public void BuscarSoloTercero(string cadbus, int orden)
        {
            try
            {
                Tercero _Resultado = _Venta.BuscarTercero(cadbus, orden);

                if (_Resultado != null)
                {
                    this.txtNombreCliente.Text = this._Venta.Tercero.Nombre;
                    this.txtIdentificacion.Text = this._Venta.Tercero.Identificacion;
                    this.txtCodigoTercero.Text = this._Venta.Tercero.Codigo;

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
                    btnModificarTercero.Enabled = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens series editing for the current detail line. A warehouse and a sales price list
        /// must be selected first, and an id of 0 or less counts as no selection.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int bodegaId = 0;
                int listaPrecioId = 0;

                if (cboBodegas.SelectedIndex != -1)
                {
                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex != -1)
                {
                    listaPrecioId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaPrecioId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                // The emission date text is validated before use. A text that Convert.ToDateTime
                // cannot parse throws here and is shown by the catch.
                Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                _Venta.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaPrecioId);
                // Totals are recalculated because editing series can change the line's quantities
                // or amounts.
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves focus to a header box for invoices and sales notes only. orden 1 picks the
        /// customer code, identification or name box (parameter 0, 1 or 2), and orden 2 picks the
        /// vendor code or name box (parameter 0 or 1). Other document types, orden values or
        /// parameter values leave focus where it is.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 0)
                            this.txtCodigoTercero.Focus();
                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                            this.txtIdentificacion.Focus();
                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                            this.txtNombreCliente.Focus();
                    }
                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                            this.txtCodigoVendedor.Focus();
                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                            this.txtNombreVendedor.Focus();
                    }
                }
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    if (orden.Equals(1))
                    {
                        // For DocumentoId 5, a customer focus value of 0 moves focus to the
                        // customer code box.
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                            this.txtCodigoTercero.Focus();
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                            this.txtIdentificacion.Focus();
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                            this.txtNombreCliente.Focus();
                    }
                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                            this.txtCodigoVendedor.Focus();
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                            this.txtNombreVendedor.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a vendor by orden: 0 by numeric id, 1 by vendor code pattern, 2 by name pattern
        /// restricted to vendor terceros. A non-numeric id with orden 0 throws and is shown by the
        /// catch.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Tercero tercero = new Tercero();

                switch (orden)
                {
                    case 0:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Vendedor, cadbus);
                        break;
                }
                // If the tercero has no vendor record, the method returns without a message, and
                // _Venta.VendedorId and the vendor boxes keep their earlier values.
                List<Ixmezo.Entidades.TerceroVendedor> EntidadVendedor = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(tercero.TerceroId);

                if (EntidadVendedor.Count <= 0)
                {
                    return;
                }
                // Only the first vendor record is used. Its code fills the code box, while the
                // name comes from the tercero record.
                Ixmezo.Entidades.TerceroVendedor _Vendedor = EntidadVendedor[0];
                _Venta.VendedorId = _Vendedor.TerceroId;
                txtCodigoVendedor.Text = _Vendedor.Codigo;
                txtNombreVendedor.Text = tercero.Nombre;

                // With tab set, the grid cursor moves as in ConfigurarCursorDetalle(3), onto the
                // current row's code or name cell, and the grid receives focus.
                if (tab)
                {
                    ConfigurarCursorDetalle(3);
                    grdDetalle.Focus();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the form up for orden 0 (reset for a new sale), 1 (reload the default customer), 2
        /// (show the loaded sale) or 3 (reset that also resets the series). Other values do
        /// nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    _Venta.Limpiar();
                    // The emission point handler is called directly with null event data, so it
                    // must not read its EventArgs.
                    cboPuntosEmision_SelectionChange(this, null);
                    this.txtNumero.Text = "0";
                    this.txtCodigoTercero.Text = null;
                    this.txtIdentificacion.Text = null;
                    this.txtNombreCliente.Text = null;
                    this.txtCodigoVendedor.Text = null;
                    this.txtNombreVendedor.Text = null;
                    this.txtConcepto.Text = null;
                    this.txtReferencia.Text = null;
                    this.txtPorcentajeDescuento.Text = "0.00";
                    this.txtICE.Text = "0.00";
                    this.txtMiscelaneos.Text = "0.00";
                    this.txtNotas.Text = null;
                    this.lblFlagCliente.Visible = false;
                    ConfigurarClienteVendedor(_Venta.DocumentoId);
                    ConsultarDetalle();
                    // Puts the cursor on the first grid row, keeping the current column. This
                    // needs at least one row after ConsultarDetalle.
                    this.grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];
                    ConfigurarClienteVendedor(3);
                    MostrarTotal();
                    // A new sale starts on the grid when a default customer is configured ("S")
                    // and on the customer name box otherwise. An existing sale starts on the
                    // number box.
                    if (_Venta.Modo == Modo.Nuevo)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                            grdDetalle.Focus();
                        else
                            txtNombreCliente.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }
                if (orden.Equals(1))
                {
                    // Clears the customer and vendor ids before loading the default customer by
                    // code (orden 1 of the lookup).
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    ConsultarDetalle();
                }

                if (orden.Equals(2))
                {
                    // Checks that the sale's tercero still exists before showing anything, and
                    // stops with a message if it does not.
                    List<Tercero> EntroGrilla = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId);
                    if (EntroGrilla.Count <= 0)
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    this.txtFechaEmision.Text = _Venta.FechaEmision.ToShortDateString();
                    this.txtNumero.Text = _Venta.Numero.ToString();
                    this.cboPuntosEmision.SelectedValue = _Venta.PuntoEmisionId;
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    this.txtPorcentajeDescuento.Text = _Venta.PorcentajeDescuento.ToString();
                    this.txtReferencia.Text = _Venta.Referencia;
                    this.txtImpuesto.Text = _Venta.IVA.ToString();
                    this.txtMiscelaneos.Text = _Venta.Miscelaneos.ToString();
                    this.txtNotas.Text = _Venta.Notas;

                    // The vendor id is saved before BuscarTercero, because that call may load the
                    // customer's default vendor and replace _Venta.VendedorId. The saved id is
                    // then searched so the sale's own vendor is shown.
                    int _VendedorId = _Venta.VendedorId;
                    BuscarTercero(_Venta.TerceroId.ToString(), 0);
                    BuscarVendedor(_VendedorId.ToString(), 0, true);
                    // Set again after BuscarTercero, which filled these combos with the customer's
                    // defaults. The sale's stored payment method, price list and warehouse take
                    // their place.
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    cboListasVenta.SelectedValue = _Venta.ListaVentaId;
                    cboBodegas.SelectedValue = _Venta.BodegaId;

                    ConsultarDetalle();
                    MostrarTotal();
                    // Rebinds the grid to the refreshed detail list. The concept is written last
                    // because BuscarTercero replaced it with "Venta a " plus the customer name.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                    txtConcepto.Text = _Venta.Concepto;
                }
                if (orden.Equals(3))
                {
                    _Venta.Limpiar();
                    // The fixed series text is a starting value. In new mode it is replaced by
                    // _Venta.Serie after the emission point handler has run.
                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    this.txtCodigoTercero.Text = null;
                    this.txtIdentificacion.Text = null;
                    this.txtNombreCliente.Text = null;
                    this.txtConcepto.Text = null;
                    this.txtReferencia.Text = null;
                    this.txtPorcentajeDescuento.Text = "0.00";
                    this.txtICE.Text = "0.00";
                    this.txtMiscelaneos.Text = "0.00";
                    this.txtNotas.Text = null;
                    this.lblFlagCliente.Visible = false;
                    ConfigurarCliente(_Venta.DocumentoId);
                    ConsultarDetalle();
                    this.grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];
                    ConfigurarClienteVendedor(3);
                    MostrarTotal();
                    if (_Venta.Modo == Modo.Nuevo)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                            grdDetalle.Focus();
                        else
                            txtNombreCliente.Focus();
                        // For a new sale the handler runs before the series and number are copied,
                        // so the boxes show the values it set on _Venta.
                        cboPuntosEmision_SelectionChange(this, null);
                        txtSerie.Text = _Venta.Serie;
                        txtNumero.Text = _Venta.Numero.ToString();
                    }
                    else
                    {
                        cboPuntosEmision_SelectionChange(this, null);
                        txtNumero.Focus();
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows a status line for the current detail row when that row is selected. Physical goods
        /// show position, name, units per box and stock. Other goods clear the line, and an
        /// unselected row leaves the earlier text in place.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Venta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    if (grdDetalle.Rows.Count > 0)
                    {
                        // The grid row index is used directly as an index into _Venta.Detalle, so
                        // grid rows and detail lines must stay in the same order.
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        {
                            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Genero.ToUpper().Equals("FISICO"))
                            {
                                int bodegaId = 0;
                                // With no warehouse selected, stock is queried for warehouse id 0.
                                if (cboBodegas.SelectedIndex != -1)
                                {
                                    bodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                                }
                                int productoId = _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId;
                                decimal stock = Ixmezo.Negocio.Sistema.Productos.Get().Stock(bodegaId, productoId, Convert.ToDateTime(txtFechaEmision.Text));
                                // Builds "row/records/lines, name, Unidades Caja: x, Stock: y".
                                // For example, row index 2 of 5 lines with 5 records gives "3/5/5,
                                // ..." and units per box of 12.345 show as 12.35.
                                string Cadena = (grdDetalle.CurrentRow.Index + 1).ToString() + "/" + _Venta.NumeroRegistros.ToString() + "/" + _Venta.Detalle.Count.ToString() +
                                ", " + _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto + ", Unidades Caja: " + Math.Round(_Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesBulto, 2) +
                                ", Stock: " + stock;
                                lblStatusGrid.Text = Cadena;
                            }
                            else
                            {
                                lblStatusGrid.Text = null;
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}

/*
 * Partial code for the sales edit form that moves the cursor through the detail grid, filters
 * keystrokes in its numeric cells, looks up the client and the salesperson, and loads or resets
 * the form fields. The client lookups copy data from the _Venta object into the text boxes and
 * combos, and they can trigger a salesperson lookup, which in turn positions the grid cursor
 * through ConfigurarCursorDetalle. ConfigurarCampos joins these pieces for each form state: a
 * blank new document, default client and salesperson, a loaded existing document, or a reset with
 * a fixed series. Focus targets and grid movement are chosen by values in Variables.Parametros.
 * Every method catches its own exceptions and shows them in an error message box, so a failure
 * stops only the rest of that method.
 */
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Controles;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Winforms;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Moves the grid's current cell according to the movement mode
        /// Tipo_Desplazamiento_Detalle_Factura and the requested Orden: 1 and 2 are used after
        /// editing a cell, and 3 places the cursor on the current row (BuscarVendedor calls it with
        /// 3). Mode or Orden values outside the listed cases leave the current cell unchanged.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                // Variacion is 1 only while the current row is not the last entry of
                // _Venta.Detalle, so a move to the next row never goes past the last detail line.
                // With 5 lines and the cursor on index 2 the target is row 3, but on index 4
                // Variacion stays 0 and the cursor stays on row 4.
                int Variacion = 0;

                if (grdDetalle.CurrentRow.Index < (_Venta.Detalle.Count - 1))
                {
                    Variacion = 1;
                }

                // In modes 1 and 2 the cursor moves to the code or name cell of the next row. In
                // modes 3 to 6 it stays on the same row in the quantity cell.
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Variacion].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Variacion].Cells["grcNombre"];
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

                // Modes 1 to 4 move to the next row's code (odd modes) or name (even modes). Modes
                // 5 and 6 go first from quantity to unit price on the same row, and from any other
                // column to the next row's code or name.
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Variacion].Cells["grcCodigo"];
                            break;
                        case 2:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Variacion].Cells["grcNombre"];
                            break;
                        case 3:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Variacion].Cells["grcCodigo"];
                            break;
                        case 4:
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Variacion].Cells["grcNombre"];
                            break;
                        case 5:
                            // The column name is lowered before the comparison, so the match does
                            // not depend on the letter case of the designer name.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];

                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Variacion].Cells["grcCodigo"];
                            }
                            break;
                        case 6:
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];

                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + Variacion].Cells["grcNombre"];
                            }
                            break;
                    }
                }

                // Stays on the current row. Odd modes choose the code cell and even modes choose
                // the name cell.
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
        /// KeyPress filter for grid editing: setting e.Handled to true discards the typed
        /// character, and false lets it through to the cell.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Quantity, unit price and discount percentage accept digits, punctuation (so
                // decimal separators and other symbols such as '-' pass) and backspace, which is
                // char 8.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcpreciounitario") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToString().ToLower().Equals("grcporcentajedescuento"))
                {
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || e.KeyChar.Equals((char)8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

                // The column at index 19 accepts only digits and backspace. This check runs after
                // the name check, so its result wins for a cell that matches both.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (char.IsDigit(e.KeyChar) || e.KeyChar.Equals((char)8))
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

        /// <summary>
        /// Resolves a client from a search string and search order through _Venta.BuscarTercero and
        /// fills the client fields. When nothing is selected but the call reports an editable
        /// client id, it opens the client editor and searches again.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // The colours are reset first, so a red debt highlight from an earlier client does
                // not carry over to this lookup.
                txtIdentificacion.BackColor = System.Drawing.Color.White;
                txtIdentificacion.ForeColor = System.Drawing.SystemColors.ControlText;
                txtNombreCliente.BackColor = System.Drawing.Color.White;
                txtNombreCliente.ForeColor = System.Drawing.SystemColors.ControlText;
                bool Editar = false;
                int ClienteId = 0;
                // Editar and ClienteId are passed by reference so that _Venta.BuscarTercero can
                // report a client that should be edited instead of being selected.
                Tercero Selecccionado = _Venta.BuscarTercero(cadbus, orden, ref Editar, ref ClienteId);

                if (Selecccionado != null)
                {
                    // The fields are filled from _Venta.Tercero and _Venta.TerceroCliente, which
                    // the lookup above sets, and not from the returned object.
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    // With the parameter set to "S", the client's default salesperson is looked up
                    // by id (orden 0). That call passes tab true, so it also moves the cursor into
                    // the grid.
                    if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(), 0, true);
                    }

                    // SettingFocus runs after the salesperson lookup. For invoices and sales notes
                    // it can therefore replace the grid focus with the configured salesperson
                    // field.
                    SettingFocus(2);

                    btnModificarTercero.Enabled = true;
                    // A client without any TerceroCliente record raises an error that the catch
                    // below shows. The fields already filled above keep their values, but the
                    // credit check is skipped.
                    var consultarTercerocliente = Negocio.Sistema.TerceroCliente.Get().ConsultarIdTercero(Selecccionado.TerceroId);
                    if (consultarTercerocliente.Count <= 0)
                    {
                        ClienteId = Selecccionado.TerceroId;
                        throw new Exception("Existe un error en la configuración del cliente. Consulte con su adminsitrador de sistemas.");
                    }

                    // The red highlight depends only on an outstanding balance above zero for this
                    // establishment. MaximoCredito is stored above but is not compared here.
                    if (Variables.Parametros.Validar_Maximo_Credito_Clientes.ToUpper().Equals("S"))
                    {
                        decimal Balance = Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarBalancePorTercero(Variables.Establecimiento.EstablecimientoId, Selecccionado.TerceroId);
                        if (Balance > 0)
                        {
                            txtIdentificacion.BackColor = System.Drawing.Color.Red;
                            txtIdentificacion.ForeColor = System.Drawing.Color.White;
                            txtNombreCliente.BackColor = System.Drawing.Color.Red;
                            txtNombreCliente.ForeColor = System.Drawing.Color.White;
                        }
                    }
                }
                else
                {
                    // No selection but an editable client id opens the client editor modally. Only
                    // when that dialog reports OkReturn is the lookup repeated by id (orden 0),
                    // which fills the form with the edited data.
                    if (Editar && ClienteId > 0)
                    {
                        Sistema.frmEdicionTercero frmEditarTercero = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Modo.Modificar, ClienteId);
                        frmEditarTercero.ConfigurarCliente();
                        frmEditarTercero.ShowDialog();

                        if (frmEditarTercero.OkReturn)
                        {
                            BuscarTercero(ClienteId.ToString(), 0);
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
        /// A lighter client lookup through the two-argument overload that fills the same fields. It
        /// skips the default salesperson, the TerceroCliente check, the credit highlight and the
        /// editor dialog, and it leaves the modify button enabled whether or not a client was
        /// found.
        /// </summary>
        public void BuscarSoloTercero(string cadbus, int orden)
        {
            try
            {
                Tercero Selecccionado = _Venta.BuscarTercero(cadbus, orden);

                if (Selecccionado != null)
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
        /// Opens the series editing of _Venta for the current grid row and then recalculates the
        /// totals. It needs a warehouse and a price list with ids above zero, and it stops with a
        /// plain message box when either one is missing.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int BodegaId = 0;
                int ListaVentaId = 0;

                if (cboBodegas.SelectedIndex >= 0)
                {
                    // With no item selected, BodegaId stays 0 and the guard below stops the
                    // method.
                    BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }

                if (BodegaId <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    ListaVentaId = System.Convert.ToInt32(cboListasVenta.SelectedValue);
                }

                if (ListaVentaId <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }

                // The emission date is validated before the series are edited. An invalid date, or
                // text that Convert.ToDateTime cannot parse, throws into the catch, so
                // EditarSeriesProducto and MostrarTotal are not reached.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(System.Convert.ToDateTime(txtFechaEmision.Text));

                _Venta.EditarSeriesProducto(grdDetalle.CurrentRow.Index, System.Convert.ToDateTime(txtFechaEmision.Text), BodegaId, ListaVentaId);

                // Totals are refreshed because editing the series can change the detail lines.
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Focuses the client field (orden 1) or the salesperson field (orden 2) chosen by the
        /// focus parameters of the current document type. Document types other than invoice and
        /// sales note, and parameter values outside the listed ones, leave the focus where it is.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                // Invoices use the Foco_*_Factura parameters: 0 selects the code box, 1 the
                // identification or salesperson name box, and 2 the client name box.
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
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
                }

                // Sales notes follow the same mapping with the Foco_*_Nota_Venta parameters.
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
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
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a third party by id (orden 0), by salesperson code (orden 1) or by name among
        /// salespeople (orden 2), then takes the first TerceroVendedor record for it. When tab is
        /// true, it also sends the cursor to the grid.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                // Any other orden keeps this newly constructed Tercero, so the query below uses
                // whatever TerceroId a new Tercero carries.
                Tercero Encontrado = new Tercero();

                switch (orden)
                {
                    case 0:
                        // Convert.ToInt32 throws on a non-numeric string, and the catch shows the
                        // message.
                        Encontrado = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        Encontrado = Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        Encontrado = Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Vendedores, cadbus);
                        break;
                }

                List<Ixmezo.Entidades.TerceroVendedor> Consulta = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Encontrado.TerceroId);

                // With no salesperson record the fields and _Venta.VendedorId stay unchanged.
                // Otherwise only the first record is used, and its TerceroId becomes the sale's
                // salesperson.
                if (Consulta.Count > 0) 
                {
                    Ixmezo.Entidades.TerceroVendedor Vendedor = Consulta[0];
                    _Venta.VendedorId = Vendedor.TerceroId;
                    txtCodigoVendedor.Text = Vendedor.Codigo;
                    txtNombreVendedor.Text = Encontrado.Nombre;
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

        /// <summary>
        /// Sets the form up for one of four states: 0 clears it for a new document, 1 loads the
        /// default client and salesperson, 2 shows an existing sale stored in _Venta, and 3 clears
        /// it with a fixed series text.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // The sale object is cleared first so that the point-of-emission handler and
                    // ConsultarDetalle work on an empty document.
                    _Venta.Limpiar();
                    cboPuntosEmision_SelectionChange(this, null);
                    txtNumero.Text = "0";
                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtCodigoVendedor.Text = null;
                    txtNombreVendedor.Text = null;
                    txtConcepto.Text = null;
                    txtReferencia.Text = null;
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    lblFlagCliente.Visible = false;
                    ConfigurarClienteVendedor(_Venta.DocumentoId);

                    ConsultarDetalle();
                    // The cursor moves to row 0 and keeps its current column. This needs the grid
                    // to have at least one row and a current cell after ConsultarDetalle;
                    // otherwise the exception ends up in the catch.
                    grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];

                    ConfigurarClienteVendedor(3);

                    MostrarTotal();
                    // New documents focus the grid when a default client is configured ("S"), or
                    // the client name otherwise. In other modes the focus goes to the number box.
                    if (_Venta.Modo == Modo.Agregar)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            grdDetalle.Focus();
                        }
                        else
                        {
                            txtNombreCliente.Focus();
                        }

                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }

                if (orden.Equals(1))
                {
                    // The ids are cleared before the default client is searched by code (orden 1),
                    // so the lookups start without values from an earlier document.
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    // Orden 4 matches none of BuscarVendedor's cases.
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    ConsultarDetalle();
                }

                if (orden.Equals(2))
                {
                    // The sale's client must still exist. Otherwise the method reports it and
                    // stops before it fills any field.
                    List<Tercero> TerceroEncontrado = Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId);

                    if (TerceroEncontrado.Count <= 0)
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    txtFechaEmision.Text = _Venta.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Venta.Numero.ToString();

                    cboPuntosEmision.SelectedValue = _Venta.PuntoEmisionId;
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    txtPorcentajeDescuento.Text = _Venta.PorcentajeDescuento.ToString();
                    txtReferencia.Text = _Venta.Referencia;
                    txtImpuesto.Text = _Venta.IVA.ToString();
                    txtMiscelaneos.Text = _Venta.Miscelaneos.ToString();
                    txtNotas.Text = _Venta.Notas;
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    cboListasVenta.SelectedValue = _Venta.ListaVentaId;
                    cboBodegas.SelectedValue = _Venta.BodegaId;

                    // The document's salesperson is saved before BuscarTercero, because that call
                    // can overwrite _Venta.VendedorId with the client's default salesperson when
                    // Predeterminar_Vendedor_Factura is "S".
                    int Vendedor = _Venta.VendedorId;

                    BuscarTercero(_Venta.TerceroId.ToString(), 0);

                    // The saved id restores the document's own salesperson after the client
                    // lookup.
                    BuscarVendedor(Vendedor.ToString(), 0, true);
                    ConsultarDetalle();

                    MostrarTotal();
                    // ResetBindings(false) makes the bound controls reread their values; false
                    // means the data schema has not changed.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                    // The concept is set last because BuscarTercero replaces txtConcepto with
                    // "Venta a " plus the client name.
                    txtConcepto.Text = _Venta.Concepto;
                }

                // Like orden 0, but it sets the series text before loading and uses
                // ConfigurarCliente instead of the first ConfigurarClienteVendedor call. It leaves
                // the salesperson boxes as they are and runs the point-of-emission handler after
                // the focus is chosen.
                if (orden.Equals(3))
                {
                    _Venta.Limpiar();
                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtConcepto.Text = null;
                    txtReferencia.Text = null;
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    lblFlagCliente.Visible = false;
                    ConfigurarCliente(_Venta.DocumentoId);

                    ConsultarDetalle();
                    grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];

                    ConfigurarClienteVendedor(3);

                    MostrarTotal();
                    if (_Venta.Modo == Modo.Agregar)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            grdDetalle.Focus();
                        }
                        else
                        {
                            txtNombreCliente.Focus();
                        }

                        // In add mode the handler runs before _Venta.Serie and _Venta.Numero are
                        // copied to the text boxes, so the boxes show the values the sale holds
                        // after that handler.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes a status line for the current detail row when that line is Seleccionado. Product
        /// lines whose Genero is "FISICO" show the stock; other products clear the label, and lines
        /// that are not selected keep the previous text.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                // Both counts are checked so that indexing Detalle by the grid's current row has a
                // line to read.
                if (_Venta.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Genero.ToUpper().Equals("FISICO"))
                        {
                            // With no warehouse selected, BodegaId stays 0 and is still passed to
                            // the stock query.
                            int BodegaId = 0;

                            if (cboBodegas.SelectedIndex >= 0)
                            {
                                BodegaId = System.Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                            }

                            int ProductoId = _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId;
                            // Stock is computed for the selected warehouse as of the emission date
                            // in the text box. A date that cannot be parsed throws into the catch.
                            decimal Stock = Negocio.Sistema.Productos.Get().Stock(BodegaId, ProductoId, Convert.ToDateTime(txtFechaEmision.Text));

                            // The text is row position/NumeroRegistros/detail count, then the
                            // product name, the units per box rounded to 2 decimals, and the
                            // stock. For example, row index 2 with NumeroRegistros 7, 5 lines and
                            // UnidadesBulto 12.3456 gives "3/7/5, <name>, Unidades Caja: 12.35,
                            // Stock: ...".
                            string Cadena = (grdDetalle.CurrentRow.Index + 1).ToString() + "/" + _Venta.NumeroRegistros + "/" + _Venta.Detalle.Count.ToString() + ", " + _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto + ", Unidades Caja: " + Math.Round(_Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesBulto, 2) + ", Stock: " + Stock;
                            lblStatusGrid.Text = Cadena;
                        }
                        else
                        {
                            lblStatusGrid.Text = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

/*
 * Handles the lookups and keyboard navigation of a sales form's header and detail grid. It finds
 * clients and vendors and copies their terms into the header controls, moves the grid cursor by a
 * configured navigation mode, filters keys typed into numeric cells, and clears, reloads or
 * refills the form from the _Venta object. _Venta is the shared state: searches store the found
 * client in it, and the form reads the values back out of it. A client search can chain into a
 * vendor search, a focus change and a grid cursor move, so call order decides which control ends
 * with focus. Every method catches exceptions and shows their message in a box instead of letting
 * them propagate.
 */
#pragma warning disable 0168
#pragma warning disable 0219
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Winforms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;

using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using DataGridViewDetalle = Ixmezo.Winforms.Controles.DataGridViewDetalle;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExterior : Edicion
    {
        /// <summary>
        /// Chooses the grid cell to land on after an edit step. Orden (1, 2 or 3) selects the
        /// moment, and the Tipo_Desplazamiento_Detalle_Factura parameter (1 to 6) selects the path.
        /// Any other value of either leaves the current cell unchanged. Within this file only
        /// BuscarVendedor calls it, with Orden 3.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                int iPosicion = 0;
                // iPosicion is 1 only when the current row comes before the last detail item, so a
                // "next row" move stops on the last row instead of indexing past it. Example: with
                // 3 items, row 1 gives 1 < 2 and moves to row 2; row 2 gives 2 < 2, which is
                // false, so the cursor stays on row 2.
                if (grdDetalle.CurrentRow.Index < _Venta.Detalle.Count - 1)
                {
                    iPosicion = 1;
                }

                // Orden 1: modes 1 and 2 jump to the code or name cell of the next row. Modes 3 to
                // 6 stay on the current row and go to its quantity cell.
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + iPosicion].Cells["grcCodigo"];
                                break;
                            }
                        case 2:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + iPosicion].Cells["grcNombre"];
                                break;
                            }
                        case 3:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                                break;
                            }
                        case 4:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                                break;
                            }
                        case 5:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                                break;
                            }
                        case 6:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                                break;
                            }
                    }
                }
                // Orden 2: modes 1 to 4 go to the next row's code cell (modes 1 and 3) or name
                // cell (modes 2 and 4). Modes 5 and 6 first send the cursor from quantity to unit
                // price on the same row. Only from any other column do they move on to the next
                // row's code cell (5) or name cell (6).
                if (Orden == 2)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + iPosicion].Cells["grcCodigo"];
                                break;
                            }
                        case 2:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + iPosicion].Cells["grcNombre"];
                                break;
                            }
                        case 3:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + iPosicion].Cells["grcCodigo"];
                                break;
                            }
                        case 4:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + iPosicion].Cells["grcNombre"];
                                break;
                            }
                        case 5:
                            {
                                // The column name is lowercased before comparing, so the match
                                // does not depend on how the grid column's Name is cased.
                                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                                {
                                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                                }
                                else
                                {
                                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + iPosicion].Cells["grcCodigo"];
                                }
                                break;
                            }
                        case 6:
                            {
                                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                                {
                                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                                }
                                else
                                {
                                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + iPosicion].Cells["grcNombre"];
                                }
                                break;
                            }
                    }

                }
                // Orden 3 never changes row: odd modes go to the current row's code cell and even
                // modes go to its name cell.
                if (Orden == 3)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                                break;
                            }
                        case 2:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                                break;
                            }
                        case 3:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                                break;
                            }
                        case 4:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                                break;
                            }
                        case 5:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                                break;
                            }
                        case 6:
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing current row or a cell name absent from the grid raises an exception
                // that lands here; the message is shown and the cursor stays where it was.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Key filter with a KeyPress handler signature that decides by the current column. Setting
        /// Handled to true discards the typed character, and false lets it through. Columns matched
        /// by neither check accept every key.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario")
                    || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    // Quantity, unit price and discount percentage accept digits, any punctuation
                    // character and character code 8, backspace, so typed text can still be
                    // erased. Punctuation lets both '.' and ',' through as a decimal separator,
                    // but other marks such as '-' pass as well.
                    if (char.IsDigit(e.KeyChar) || char.IsPunctuation(e.KeyChar) || ((int)e.KeyChar).Equals(8))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                // The column at index 19 is matched by position, not by name, and allows only
                // digits and backspace. This check runs after the name check, so if that column
                // also has one of the names above, this stricter rule wins.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (char.IsDigit(e.KeyChar) || ((int)e.KeyChar).Equals(8))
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
        /// Looks up a client through _Venta, which keeps the found client in its Tercero and
        /// TerceroCliente properties. The form reads the client from those properties and uses the
        /// returned object only to tell a hit from a miss. On a miss, the ref values Esmostrar and
        /// TerceroId decide whether the client editor opens for that id.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                bool Esmostrar = false;
                int TerceroId = 0;
                Tercero oDato = _Venta.BuscarTercero(cadbus, orden, ref Esmostrar, ref TerceroId);
                if (oDato != null)
                {
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtCodigoTercero.Text = _Venta.Tercero.Codigo;
                    // The concept is rebuilt on every successful lookup, so any text typed into it
                    // earlier is replaced.
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;

                    // The client's discount type, credit limit, price list and payment form become
                    // the defaults for this sale.
                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    // The client's default vendor is loaded only when the parameter is "S", in any
                    // case. It is searched by id (orden 0), and tab true also moves the grid
                    // cursor to the detail grid and focuses it.
                    if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(), 0, true);
                    }
                    // This runs after the vendor default, so for invoices and sales notes with a
                    // matching focus parameter, the vendor field ends up with focus even though
                    // BuscarVendedor had just focused the grid.
                    SettingFocus(2);

                    btnModificarTercero.Enabled = true;
                }
                else
                {
                    // On a miss that still reports an id, the client editor opens in edit mode for
                    // that id with client setup. If it closes with OkReturn, the search repeats by
                    // id with orden 0, the same call ConfigurarCampos uses to reload a sale's
                    // client, so the edited client fills the form.
                    if (Esmostrar && TerceroId > 0)
                    {
                        frmEdicionTercero frm = new frmEdicionTercero(Modo.Editar, TerceroId);
                        frm.ConfigurarCliente();
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            BuscarTercero(TerceroId.ToString(), 0);
                        }
                    }
                    else
                    {
                        // With no client to show or edit, the edit-client button is disabled.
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
        /// Fills the header the same way as BuscarTercero, but uses the two-argument search. No
        /// default vendor is loaded and no editor is offered on a miss.
        /// </summary>
        public void BuscarSoloTercero(string cadbus, int orden)
        {
            try
            {
                Tercero oDato = _Venta.BuscarTercero(cadbus, orden);
                if (oDato != null)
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
        /// Edits the serial data of the current detail row through _Venta, then refreshes the
        /// totals. A warehouse and a price list with ids above zero must be selected; otherwise a
        /// message is shown and the method returns without touching the row.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                bool Continuar = true;
                int BodegaId = 0;
                int ListaVentaId = 0;

                if (cboBodegas.SelectedIndex > -1)
                {
                    // With no warehouse selected, BodegaId stays 0 and the next check rejects it.
                    BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }
                if (BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex > -1)
                {
                    ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                // Validar runs before the edit. Any exception from it, or from parsing
                // txtFechaEmision, goes to the catch, so the row is not edited.
                Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                _Venta.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), BodegaId, ListaVentaId);
                // Totals are recomputed after the row edit, so the figures shown follow the edited
                // detail.
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves focus within the header: orden 1 goes to a client field and orden 2 goes to a
        /// vendor field. The field is chosen by a per-document parameter, for invoices and sales
        /// notes only. Other document ids, other orden values or unlisted parameter values leave
        /// focus where it is.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    if (orden.Equals(1))
                    {
                        // Invoice client focus parameter: 0 selects the code, 1 the identification
                        // and 2 the name.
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
                        // Invoice vendor focus parameter: 0 selects the code and 1 the name.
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

                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    if (orden.Equals(1))
                    {
                        // For sales notes, customer focus value 0 goes to the customer code
                        // field, as for invoices.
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
        /// Resolves a vendor from text. orden 0 treats cadbus as a numeric id, 1 searches by vendor
        /// code and 2 searches by name among vendors. The vendor records of the found third party
        /// are then fetched, and the first one is used.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                // oDato starts as a new Tercero, so an orden outside 0 to 2 queries vendor records
                // for that default object's TerceroId.
                Tercero oDato = new Tercero();
                switch (orden)
                {
                    case (0):
                        // Convert.ToInt32 throws on text that is not a whole number, such as an
                        // empty code. The catch then shows the message and nothing is set.
                        oDato = Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case (1):
                        oDato = Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case (2):
                        oDato = Negocio.Winforms.Terceros.Get().BuscarNombreLike(TipoTercero.Vendedor, cadbus);
                        break;
                }
                List<Ixmezo.Entidades.TerceroVendedor> oListado = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(oDato.TerceroId);
                // With no vendor record, the sale's vendor and the vendor text boxes keep their
                // previous values.
                if (oListado.Count > 0)
                {
                    Ixmezo.Entidades.TerceroVendedor oTV = oListado[0];
                    // The sale stores the vendor record's TerceroId, while the displayed name
                    // comes from the third-party lookup.
                    _Venta.VendedorId = oTV.TerceroId;
                    txtCodigoVendedor.Text = oTV.Codigo;
                    txtNombreVendedor.Text = oDato.Nombre;
                    // tab puts the grid cursor on the current row's code or name cell through
                    // ConfigurarCursorDetalle(3) and focuses the grid.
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
        /// Sets up the form for the state chosen by orden. 0 clears it for a new entry, 1 reloads
        /// the default client and vendor, 2 fills the controls from a loaded sale, and 3 clears it
        /// like 0 with a fixed series and client-only setup. Any other value does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // _Venta is cleared before the controls, so every later step in this branch
                    // works on the emptied sale.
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
                    // Moves the cursor to row 0 and keeps the current column. This needs the
                    // refreshed grid to have at least one row and a current cell; otherwise the
                    // exception goes to the catch and the steps below are skipped.
                    grdDetalle.CurrentCell = grdDetalle.Rows[0].Cells[grdDetalle.CurrentCell.ColumnIndex];
                    ConfigurarClienteVendedor(3);
                    MostrarTotal();
                    // A new sale focuses the grid when the client is predetermined ("S" in any
                    // case) and the client name otherwise. An existing sale focuses the number
                    // field.
                    if (_Venta.Modo == Modo.Nuevo)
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
                    // Both ids are reset before the default client is searched by code (orden 1)
                    // and the vendor by the code currently in its text box.
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                    ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // Stops with an error when the sale's client id matches no third party, before
                    // any control is filled.
                    var oDato = Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId);
                    if (!(oDato.Count > 0))
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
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
                    // The vendor id is saved first because BuscarTercero may load the client's
                    // default vendor into _Venta.VendedorId. Searching the saved id afterwards
                    // keeps the sale's own vendor. Example: a sale with vendor 7 whose client
                    // defaults to vendor 3 would otherwise end with vendor 3 when the default
                    // parameter is "S".
                    var VendedorTemp = _Venta.VendedorId;
                    BuscarTercero(_Venta.TerceroId.ToString(), 0);
                    BuscarVendedor(VendedorTemp.ToString(), 0, true);
                    // Payment form and price list are set again because BuscarTercero overwrote
                    // them with the client's defaults. This restores the values stored on the
                    // sale.
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    cboListasVenta.SelectedValue = _Venta.ListaVentaId;
                    cboBodegas.SelectedValue = _Venta.BodegaId;

                    // The export combos take their values from the sale's DatoExportacionVenta
                    // object.
                    cboTipoExportacion.SelectedValue = _Venta.DatoExportacionVenta.TipoExportacionId;
                    cboTiposIngresosExterior.SelectedValue = _Venta.DatoExportacionVenta.TipoIngresoExteriorId;
                    cboPaisDestino.SelectedValue = _Venta.DatoExportacionVenta.PaisDestinoId;

                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) makes the binding source's bound controls re-read its
                    // items, and Refresh redraws the grid, so the reloaded detail shows.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                    // The stored concept is set last because BuscarTercero replaced it with "Venta
                    // a" plus the client name.
                    txtConcepto.Text = _Venta.Concepto;
                }
                if (orden.Equals(3))
                {
                    // Unlike orden 0, this branch sets a fixed series text, calls
                    // ConfigurarCliente where orden 0 calls ConfigurarClienteVendedor, and leaves
                    // the vendor text boxes as they were.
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
                    if (_Venta.Modo == Modo.Nuevo)
                    {
                        if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                        {
                            grdDetalle.Focus();
                        }
                        else
                        {
                            txtNombreCliente.Focus();
                        }
                        // For a new sale, the emission-point handler runs after the focus choice,
                        // and the series and number are then copied from _Venta into the text
                        // boxes, replacing the fixed series.
                        cboPuntosEmision_SelectionChange(this, null);
                        txtSerie.Text = _Venta.Serie;
                        txtNumero.Text = _Venta.Numero.ToString();
                    }
                    else
                    {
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
        /// Writes a status line for the current detail row: its position, the product name, units
        /// per case and the stock in the chosen warehouse at the emission date. It acts only when
        /// the detail list and the grid both have rows and a row is current.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Venta.Detalle.Count > 0 && grdDetalle.Rows.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // Rows not marked Seleccionado leave the status text unchanged. Selected rows
                    // whose Genero is not "FISICO" (in any case) clear it.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Genero.ToUpper().Equals("FISICO"))
                        {
                            int BodegaId = 0;
                            // With no warehouse selected, stock is requested for warehouse id 0.
                            // Emission date text that does not parse raises an exception, and the
                            // catch shows it.
                            if (cboBodegas.SelectedIndex > -1)
                            {
                                BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                            }
                            int ProductoId = _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId;
                            decimal stock = Negocio.Sistema.Productos.Get().Stock(BodegaId, ProductoId,
                                Convert.ToDateTime(txtFechaEmision.Text));
                            // The format is position/NumeroRegistros/item count, then the name,
                            // units per case rounded to 2 decimals, and the stock. Example: the
                            // second row of 7 items with NumeroRegistros 7, UnidadesBulto 12.3456
                            // and stock 40 gives "2/7/7, <name>, Unidades Caja: 12.35, Stock: 40".
                            var lblPar = (grdDetalle.CurrentRow.Index + 1).ToString() + "/" + _Venta.NumeroRegistros + "/" + _Venta.Detalle.Count + ", " +
                                         _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto + ", Unidades Caja: " +
                                         Math.Round(_Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesBulto, 2) + ", Stock: " +
                                         stock;
                            lblStatusGrid.Text = lblPar;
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

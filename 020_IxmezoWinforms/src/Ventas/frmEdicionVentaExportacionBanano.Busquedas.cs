/*
 * Moves the detail grid's cursor, filters keystrokes in grid cells, looks up the client and the
 * salesperson, and loads or clears the header, shipping and detail fields of the sale held in
 * _Venta, which every method here reads and writes. ConfigurarCampos fills the form: mode 0 resets
 * it, mode 1 loads the default client and salesperson, and mode 2 copies a stored sale into the
 * controls. BuscarTercero fills the client fields and then calls BuscarVendedor for that client's
 * salesperson. BuscarVendedor can call ConfigurarCursorDetalle(3) to put the cursor in the grid.
 * Which cell or control gets focus depends on numeric settings in Variables.Parametros, and each
 * method shows its own exceptions in a dialog instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Validaciones = Ixmezo.Negocio.Sistema.Validaciones;
using Terceros = Ixmezo.Negocio.Winforms.Terceros;
using Tercero = Ixmezo.Entidades.Tercero;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExportacionBanano :  Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Picks the next grid cell from Orden (1, 2 or 3) and the
        /// Tipo_Desplazamiento_Detalle_Factura setting (1 to 6). Any other Orden or setting value
        /// leaves the current cell unchanged.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                // FilaFinal is 1 only when the current row is not the last sale item, so a jump to
                // the "next line" stays on the last row instead of indexing past it. Example: with
                // 3 items and the cursor on index 2, 2 < 2 is false, FilaFinal stays 0, and the
                // cursor stays on row 2.
                int FilaFinal = 0;
                if (grdDetalle.CurrentRow.Index < _Venta.Detalle.Count - 1)
                    FilaFinal = 1;

                // Orden 1: settings 1 and 2 go to the code or name cell of the next row, and
                // settings 3 to 6 go to quantity on the same row.
                if (Orden == 1)
                {
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1: //Salto a Producto.Codigo en siguente línea
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + FilaFinal].Cells["grcCodigo"];
                            break;
                        case 2: //Salto a Producto.Nombre en siguente línea
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + FilaFinal].Cells["grcNombre"];
                            break;
                        case 3: //Salto a Producto.Cantidad en la misma línea
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 4: //Salto a Producto.Cantidad en la misma línea
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 5: //Salto a Producto.Cantidad en la misma línea
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 6: //Salto a Producto.Cantidad en la misma línea
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                    }
                }
                // Orden 2: settings 1 to 4 go to code or name on the next row. Settings 5 and 6 go
                // from quantity to unit price on the same row, and from any other column to code
                // (5) or name (6) on the next row.
                if (Orden == 2)
                {

                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1: //Salto a Producto.Codigo en siguente línea
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + FilaFinal].Cells["grcCodigo"];
                            break;
                        case 2: //Salto a Producto.Nombre en siguente línea
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + FilaFinal].Cells["grcNombre"];
                            break;
                        case 3: //Salto a Producto.Codigo en siguente línea - Cantidad está aquí justo despues..
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + FilaFinal].Cells["grcCodigo"];
                            break;
                        case 4: //Salto a Producto.Nombre en siguente línea - Cantidad está aquí justo despues..
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + FilaFinal].Cells["grcNombre"];
                            break;
                        case 5: //Salto Producto.Cantidad - Producto.PrecioVenta que aquí, en la misma línea..
                            // The column name is lower-cased before comparing, so the test matches
                            // "grcCantidad" whatever its casing.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + FilaFinal].Cells["grcCodigo"];
                            }
                            break;
                        case 6: //Salto a Producto.Cantidad - Producto.PrecioVenta que aquí, en la misma línea..
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + FilaFinal].Cells["grcNombre"];
                            }
                            break;
                    }
                }
                // Orden 3 never changes row. Odd settings land on the code cell and even settings
                // on the name cell. BuscarVendedor uses this to enter the grid.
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
                // Any exception, such as reading CurrentRow when the grid has none, is shown to
                // the user rather than propagated.
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// KeyPress filter for grid cells. Setting e.Handled to true discards the key, and false
        /// lets it through.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                //--Unidades
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") |
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") |
                    grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    // char.IsPunctuation accepts '.' and ',' so decimals can be typed, but it also
                    // accepts '-' and other punctuation. Keys.Back cast to char is the backspace
                    // character, so deleting stays possible.
                    if (char.IsDigit(e.KeyChar) | char.IsPunctuation(e.KeyChar) | e.KeyChar == (char)Keys.Back)
                        e.Handled = false;
                    else
                        e.Handled = true;
                }

                //-- Descuento e Impuesto
                if (grdDetalle.CurrentCell.ColumnIndex == 19)
                {
                    if (char.IsDigit(e.KeyChar) | e.KeyChar == (char)Keys.Back)
                        e.Handled = false;// es número
                    else
                        e.Handled = true;// no es número
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// _Venta.BuscarTercero does the search and reports through the ref arguments whether a new
        /// client may be created (precio) and with what number (pv). After a match, the fields are
        /// read from _Venta.Tercero and _Venta.TerceroCliente rather than from the returned object,
        /// so the business object must keep the match it found.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                bool precio = false;
                int pv = 0;
                Tercero tercero = _Venta.BuscarTercero(cadbus, orden, ref precio, ref pv);

                if (tercero != null)
                {
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    // The client's discount type and credit limit are kept in form members for use
                    // elsewhere in the form.
                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;

                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;

                    // Loads the client's default salesperson by id (orden 0) without moving into
                    // the grid, then puts focus on the salesperson field.
                    BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(), 0, false);
                    SettingFocus(2);
                    btnModificarTercero.Enabled = true;
                }
                else
                {
                    // When nothing matched and a positive pv was reported, a new client form
                    // preset with pv opens. Otherwise the modify-client button is disabled.
                    if (precio && pv > 0)
                    {
                        frmEdicionTercero Edt = new frmEdicionTercero(Modo.Nuevo, pv);
                        Edt.ConfigurarCliente();
                        Edt.ShowDialog();
                        if (Edt.OkReturn)
                        {
                            // Retries with pv as text and orden 0, the same orden
                            // ConfigurarCampos(2) uses with _Venta.TerceroId. This runs only after
                            // the dialog was confirmed.
                            BuscarTercero(pv.ToString(), 0);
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
        /// Needs a bodega taken from the selected emission point and a selected sales list. It
        /// stops with a message if either is 0 or less, then edits the series of the product in the
        /// current grid row.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int idBodega = 0;
                int idLista = 0;

                if (cboPuntosEmision.SelectedIndex >= 0)
                    idBodega = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (idBodega <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                    idLista = Convert.ToInt32(cboListasVenta.SelectedValue);

                if (idLista <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }


                // Convert.ToDateTime throws on text it cannot parse. If that call or Validar
                // throws, the catch shows the message and the edit below is skipped.
                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                // The grid row index is passed as the position in the sale's detail, and the same
                // date, bodega and list checked above are passed with it.
                _Venta.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), idBodega, idLista);

                // Totals are shown again because the edit may have changed the detail.
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        

        /// <summary>
        /// orden 1 focuses a client field and orden 2 a salesperson field. The choice depends on
        /// whether the document is an invoice or a sales note. Other document types, other orden
        /// values and unmatched setting values leave focus where it is.
        /// </summary>
        private void SettingFocus(int orden)
        {
            try
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    if (orden.Equals(1))
                    {
                        if (Variables.Parametros.Foco_Cliente_Factura == 1)
                            txtIdentificacion.Focus();
                        if (Variables.Parametros.Foco_Cliente_Factura == 2)
                            txtNombreCliente.Focus();
                    }
                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Factura == 0)
                            txtCodigoVendedor.Focus();
                        if (Variables.Parametros.Foco_Vendedor_Factura == 1)
                            txtNombreVendedor.Focus();
                    }
                }

                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    if (orden.Equals(1))
                    {
                        // For a sales note, client setting 0 skips the client and focuses the
                        // salesperson code.
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                            txtCodigoVendedor.Focus();
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 1)
                            txtIdentificacion.Focus();
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 2)
                            txtNombreCliente.Focus();
                    }
                    if (orden.Equals(2))
                    {
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 0)
                            txtCodigoVendedor.Focus();
                        if (Variables.Parametros.Foco_Vendedor_Nota_Venta == 1)
                            txtNombreVendedor.Focus();
                    }
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds a third party by id (orden 0), by salesperson code pattern (1) or by salesperson
        /// name pattern (2). It then takes the first salesperson record of that third party and
        /// writes its id, code and name into the sale and the form.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                // For orden outside 0 to 2, no search runs and this freshly built Tercero is used.
                Tercero objTercero = new Tercero();

                switch (orden)
                {
                    case 0:
                        // Convert.ToInt32 returns 0 for a null string and throws on non-numeric
                        // text. A throw ends in the catch below.
                        objTercero = Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        objTercero = Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        objTercero = Terceros.Get().BuscarNombreLike(TipoTercero.Vendedor, cadbus);
                        break;
                }

                List<Ixmezo.Entidades.TerceroVendedor> objLista = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(objTercero.TerceroId);

                // If the third party has no salesperson record, the method returns silently, and
                // the previous salesperson id and fields stay as they were.
                if (!(objLista.Count > 0))
                    return;

                Ixmezo.Entidades.TerceroVendedor terceroVendedor = objLista[0];
                // The sale stores the TerceroId of the salesperson record, not its code.
                _Venta.VendedorId = terceroVendedor.TerceroId;
                txtCodigoVendedor.Text = terceroVendedor.Codigo;
                txtNombreVendedor.Text = objTercero.Nombre;

                // With tab set, the cursor goes to the code or name cell of the current grid row
                // and the grid takes focus.
                if (tab)
                {
                    ConfigurarCursorDetalle(3);
                    grdDetalle.Focus();
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden 0 resets the sale and the form, orden 1 loads the default client and salesperson,
        /// and orden 2 shows an existing sale stored in _Venta.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // The business object is cleared first, so the detail and totals shown below
                    // reflect an empty sale.
                    _Venta.Limpiar();

                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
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
                    txtNombreVapor.Text = null;
                    txtNombreNaviera.Text = null;
                    txtSemana.Text = null;
                    txtTemperatura.Text = null;
                    txtPesoBruto.Text = null;
                    txtPesoNeto.Text = null;
                    txtMarcas.Text=null;
                    txtSubpartida.Text = null;
                    // The additional information and marks fields are cleared and then overwritten
                    // with the configured defaults for export invoices.
                    txtInformacionAdicional.Text = null;
                    txtInformacionAdicional.Text = Variables.Parametros.InformacionAdicional_Predetermiana_Factura_Exportacion;
                    txtMarcas.Text = Variables.Parametros.Marcas_Predeterminadas_Factura_Exportacion;
                    //Esto tiene que ver con el control de clientes (su color)
                    lblFlagCliente.Visible = false;
                    ConfigurarClienteVendedor(_Venta.DocumentoId);
                    ConsultarDetalle();
                    MostrarTotal();
                    // In edit mode the user starts in the detail grid, otherwise in the document
                    // number.
                    if (_Venta.Modo.Equals(Modo.Edicion))
                        grdDetalle.Focus();
                    else
                        txtNumero.Focus();
                    // The emission point handler is run again after the reset, with null event
                    // arguments.
                    cboPuntosEmision_SelectionChange(this, null);

                }
                if (orden.Equals(1))
                {
                    // Both ids are zeroed so that nothing from an earlier sale survives if the
                    // default client or salesperson is not found.
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    // txtCodigoVendedor.Text was just filled by the BuscarVendedor call inside
                    // BuscarTercero, so this call must come after it. The code is then looked up
                    // again with tab set, which moves the cursor into the grid.
                    BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
                    ConsultarDetalle();
                }

                if (orden.Equals(2))
                {

                    // Stops with an error before touching any field if the sale's third party no
                    // longer exists.
                    List<Tercero> objTercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId);
                    if (!(objTercero.Count > 0))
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

                    // The sale's salesperson id is saved first because BuscarTercero loads the
                    // client's default salesperson and overwrites _Venta.VendedorId. The saved id
                    // then restores the salesperson of the stored sale.
                    int vendedorId = _Venta.VendedorId;
                    BuscarTercero(_Venta.TerceroId.ToString(), 0);
                    BuscarVendedor(vendedorId.ToString(), 0, true);

                    // Payment form and sales list are assigned again because BuscarTercero
                    // replaced them with the client's defaults.
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    cboListasVenta.SelectedValue = _Venta.ListaVentaId;

                    // The export data (incoterm and its place, ports, vessel, shipping line, week,
                    // weights, marks, temperature, subheading) is copied from DatoExportacionVenta
                    // into the controls.
                    cboIncoTerm.SelectedValue = _Venta.DatoExportacionVenta.IncoTermId;
                    cboCiudadIncoTerm.SelectedValue = _Venta.DatoExportacionVenta.LugarIncoTermId;
                    cboPuertoEmbarque.SelectedValue = _Venta.DatoExportacionVenta.PuertoEmbarqueId;
                    cboPuertoDestino.SelectedValue = _Venta.DatoExportacionVenta.PuertoDestinoId;
                    txtNombreVapor.Text = _Venta.DatoExportacionVenta.NombreVapor;
                    txtNombreNaviera.Text = _Venta.DatoExportacionVenta.NombreNaviera;
                    txtSemana.Text = _Venta.DatoExportacionVenta.Semana;
                    txtPesoBruto.Text = _Venta.DatoExportacionVenta.PesoBruto;
                    txtPesoNeto.Text = _Venta.DatoExportacionVenta.PesoNeto;
                    txtMarcas.Text = _Venta.DatoExportacionVenta.Marcas;
                    txtTemperatura.Text = _Venta.DatoExportacionVenta.Temperatura;
                    txtInformacionAdicional.Text = _Venta.DatoExportacionVenta.InformacionAdicional;
                    txtSubpartida.Text = _Venta.DatoExportacionVenta.Subpartida;

                    ConsultarDetalle();
                    MostrarTotal();

                    // ResetBindings(false) makes bound controls re-read their items without a
                    // schema change, and Refresh repaints the grid.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();

                    // The concept is set last because BuscarTercero wrote "Venta a " plus the
                    // client name into it.
                    txtConcepto.Text = _Venta.Concepto;
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the current row's product name in the status label when that sale item is marked
        /// Seleccionado, and clears the label otherwise. It does nothing when there are no items,
        /// no rows or no current row.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Venta.Detalle.Count > 0 && grdDetalle.Rows.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // The grid row index is used as the position in _Venta.Detalle, so grid rows
                    // and sale items must keep the same order.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    } 
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}

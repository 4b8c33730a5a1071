/*
 * Handles the detail grid and header of an export-sale edit form, moving data between the _Venta
 * business object and the form's controls. ConfigurarCursorDetalle picks the next grid cell from
 * the navigation key and the configured movement type, and ValidarDigitoCelda filters keystrokes
 * in numeric columns. BuscarTercero and BuscarVendedor load a customer or salesperson into _Venta
 * and fill the matching boxes; BuscarTercero calls BuscarVendedor and then SettingFocus.
 * ConfigurarCampos resets the form for a new document, loads the default customer, or fills every
 * field from an existing sale, then refreshes detail and totals. Each method catches any exception
 * and shows its message in an error dialog instead of rethrowing it.
 */
using Ixmezo.Configuracion;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using Validaciones = Ixmezo.Negocio.Sistema.Validaciones;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExportacion : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Moves grdDetalle's current cell after a navigation key: Orden 1 is Enter, 2 is Tab and 3
        /// is reverse Tab. Any other Orden leaves the cell unchanged, and so does a movement type
        /// outside 1 to 6. A null CurrentRow throws on the first access and ends in the error
        /// dialog.
        /// </summary>
        public void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                // Row step: 1 moves to the next row and 0 stays on the current one. It is 1 only
                // while the current row is not the last item of _Venta.Detalle. With 3 detail
                // lines, rows 0 and 1 advance, but row 2 stays, so the move never indexes past the
                // last detail line.
                int enterRow = 0;

                if (grdDetalle.CurrentRow.Index < _Venta.Detalle.Count - 1)
                {
                    enterRow = 1;
                }
                //Enter
                if (Orden == 1)
                {
                    // On Enter, types 1 and 2 jump to the code or name cell of the next row, while
                    // types 3 to 6 stay on the current row and land on the quantity cell.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1: //Estandar
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + enterRow].Cells["grcCodigo"];
                            break;
                        case 2: //Serpiente
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + enterRow].Cells["grcNombre"];
                            break;
                        case 3: //Invertido
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 4: //Nombres
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 5: //Cantidad
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                        case 6: //Precio
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                            break;
                    }
                }
                //Tab
                if (Orden == 2)
                {
                    // On Tab, types 1 to 4 go to the next row's code cell (1, 3) or name cell (2,
                    // 4). Types 5 and 6 first step from quantity to unit price on the same row.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1: //Estandar
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + enterRow].Cells["grcCodigo"];
                            break;
                        case 2: //Serpiente
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + enterRow].Cells["grcNombre"];
                            break;
                        case 3: //Invertido
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + enterRow].Cells["grcCodigo"];
                            break;
                        case 4: //Nombres
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + enterRow].Cells["grcNombre"];
                            break;
                        case 5: //Cantidad
                            // Example for type 5: from grcCantidad on row 2 the cursor lands on
                            // grcPrecioUnitario of row 2. The next Tab starts from the price
                            // column and goes to grcCodigo of row 3, or of row 2 again if it is
                            // the last detail line.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + enterRow].Cells["grcCodigo"];
                            }
                            break;
                        case 6: //Precio
                            // Same as type 5, except that the row change lands on the name cell
                            // instead of the code cell.
                            if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                            }
                            else
                            {
                                grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + enterRow].Cells["grcNombre"];
                            }
                            break;
                    }
                }
                //Tab Inverso
                if (Orden == 3)
                {
                    // Reverse Tab never changes row: types 1, 3 and 5 go to the code cell and
                    // types 2, 4 and 6 to the name cell of the current row.
                    switch (Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura)
                    {
                        case 1: //Estandar
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 2: //Serpiente
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        case 3: //Invertido
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 4: //Nombres
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcNombre"];
                            break;
                        case 5: //Cantidad
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCodigo"];
                            break;
                        case 6: //Precio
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
        /// KeyPress filter for grid cells; setting e.Handled to true discards the key. The two
        /// checks below are independent, so if the column at index 19 were also one of the named
        /// columns, the second check would decide.
        /// </summary>
        private void ValidarDigitoCelda(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The column name is lowercased before comparing, so the filter applies
                // whatever the casing of the column names in the designer.
                if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario") || grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcporcentajedescuento"))
                {
                    // Quantity, unit price and discount-percent cells accept digits, any Unicode
                    // punctuation (so '.', ',' and '-' pass) and Backspace.
                    if (!char.IsDigit(e.KeyChar) && !char.IsPunctuation(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
                // The column at index 19 accepts only digits and Backspace, with no separators. It
                // is matched by position, not by name, so reordering the grid's columns changes
                // which column this filters.
                if (grdDetalle.CurrentCell.ColumnIndex.Equals(19))
                {
                    if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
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

        /// <summary>
        /// Delegates the lookup to _Venta.BuscarTercero. The ref arguments report whether a
        /// potential customer was found instead. The returned object is used only for the null
        /// check; the fields are then read from _Venta.Tercero and _Venta.TerceroCliente.
        /// </summary>
        public void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                bool buscarPotenciales = false;
                int terceroIdPotencial = 0;

                Tercero tercero;
                tercero = _Venta.BuscarTercero(cadbus, orden, ref buscarPotenciales, ref terceroIdPotencial);

                if (tercero != null)
                {
                    txtNombreCliente.Text = _Venta.Tercero.Nombre;
                    txtIdentificacion.Text = _Venta.Tercero.Identificacion;
                    txtConcepto.Text = "Venta a " + _Venta.Tercero.Nombre;
                    // Discount type, credit limit, price list and payment method come from the
                    // customer record and overwrite whatever was selected in those combos.
                    TipoDescuentoCliente = _Venta.TerceroCliente.TipoDescuento;
                    MaximoCredito = _Venta.TerceroCliente.MaximoCredito;
                    cboListasVenta.SelectedValue = _Venta.TerceroCliente.ListaVentaId;
                    cboFormasPago.SelectedValue = _Venta.TerceroCliente.FormaPagoId;
                    // Loads the customer's default salesperson by id (orden 0) without moving into
                    // the grid. SettingFocus(2) then puts focus on the salesperson field chosen by
                    // the parameters.
                    BuscarVendedor(_Venta.TerceroCliente.VendedorId.ToString(), 0, false);
                    SettingFocus(2);
                    btnModificarTercero.Enabled = true;
                }
                else
                {
                    // When nothing was found but a potential id was flagged, the customer editor
                    // opens for that id. If it is accepted, the search is repeated by id,
                    // re-entering this method. The recursion stops once the lookup succeeds or the
                    // dialog is cancelled.
                    if (buscarPotenciales && terceroIdPotencial > 0)
                    {
                        Ixmezo.Winforms.Sistema.frmEdicionTercero Edicion = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Atributo, terceroIdPotencial);
                        Edicion.ConfigurarCliente();
                        Edicion.ShowDialog();
                        if (Edicion.OkReturn)
                        {
                            BuscarTercero(terceroIdPotencial.ToString(), 0);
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
        /// Rejects the action with a message when the selected emission point yields no warehouse
        /// above 0, or no price list above 0 is selected. It then validates the emission date and
        /// passes the current row index, date, warehouse and list to _Venta.EditarSeriesProducto.
        /// MostrarTotal follows to recompute the totals.
        /// </summary>
        private void EditarSeriesProducto()
        {
            try
            {
                int bodegaId = 0;
                int listaVentaId = 0;
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    // The warehouse is read from _PuntosEmision by the combo's SelectedIndex, so
                    // the list and the combo items must be in the same order.
                    bodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (bodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega.");
                    return;
                }
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    listaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                }
                if (listaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione una lista de venta.");
                    return;
                }
                // The date is parsed from the text box with the current culture. Unparsable text
                // throws a FormatException, which ends in the error dialog before anything
                // changes.
                Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                _Venta.EditarSeriesProducto(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), bodegaId, listaVentaId);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Focuses the customer field (orden 1) or salesperson field (orden 2) according to
        /// parameters for the document type. Only invoices and sale notes are handled. Other
        /// document types or parameter values leave focus where it is.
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
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    if (orden.Equals(1))
                    {
                        // For sale notes, parameter value 0 sends the customer step straight to
                        // the salesperson code box.
                        if (Variables.Parametros.Foco_Cliente_Nota_Venta == 0)
                        {
                            txtCodigoVendedor.Focus();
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
        /// Finds the salesperson by id (orden 0, so cadbus must parse as an integer), by code
        /// pattern (1) or by name pattern restricted to the Vendedor type (2). Any other orden
        /// keeps the empty Tercero created first.
        /// </summary>
        private void BuscarVendedor(string cadbus, int orden, bool tab)
        {
            try
            {
                Tercero Vendedor = new Tercero();
                switch (orden)
                {
                    case 0:
                        Vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarId(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        Vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoVendedorLike(cadbus);
                        break;
                    case 2:
                        Vendedor = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarNombreLike(Ixmezo.Clases.TipoTercero.Vendedor, cadbus);
                        break;
                }

                List<Ixmezo.Entidades.TerceroVendedor> Vendedores = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Vendedor.TerceroId);
                // No salesperson record for that TerceroId means nothing changes: neither _Venta
                // nor the text boxes are touched.
                if (Vendedores.Count <= 0)
                {
                    return;
                }

                // Only the first salesperson record is used when several exist.
                Ixmezo.Entidades.TerceroVendedor Resultado = Vendedores[0];

                // The id and code come from the salesperson record, while the displayed name comes
                // from the Tercero found above.
                _Venta.VendedorId = Resultado.TerceroId;
                txtCodigoVendedor.Text = Resultado.Codigo;
                txtNombreVendedor.Text = Vendedor.Nombre;

                // With tab set, the grid cursor uses the reverse-Tab rule, so it stays on the
                // current row, and focus moves into the grid.
                if (tab)
                {
                    ConfigurarCursorDetalle(3);
                    grdDetalle.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 0 clears everything for a new document, orden 1 loads the default customer and
        /// salesperson, and orden 2 copies an existing sale from _Venta into the controls.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // _Venta is cleared first so that the detail and totals refreshed below
                    // reflect an empty document.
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
                    txtNormaAndina.Text = null;
                    txtCredencialAduanera.Text = null;
                    txtSeguroInternacional.Text = null;
                    txtPesoBruto.Text = null;
                    txtPesoNeto.Text = null;
                    txtMarcas.Text = null;
                    txtNumeroLote.Text = null;
                    txtNumeroFlete.Text = null;
                    txtInformacionAdicional.Text = null;

                    // These defaults overwrite the two boxes just blanked above, so a new export
                    // invoice starts with the configured marks and additional information.
                    txtInformacionAdicional.Text = Variables.Parametros.InformacionAdicional_Predetermiana_Factura_Exportacion;
                    txtMarcas.Text = Variables.Parametros.Marcas_Predeterminadas_Factura_Exportacion;

                    lblFlagCliente.Visible = false;
                    ConfigurarClienteVendedor(_Venta.DocumentoId);
                    ConsultarDetalle();
                    MostrarTotal();

                    // In add mode focus goes to the grid to start entering items; otherwise it
                    // goes to the document number, to look up an existing one.
                    if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                    {
                        grdDetalle.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }

                    //Esto se agrego en la revision de la venta por puntos de emision
                    cboPuntosEmision_SelectionChange(this, null);
                }
                if (orden.Equals(1))
                {
                    // Both ids are reset before the default customer is searched by code (orden
                    // 1), so no previous selection survives.
                    _Venta.TerceroId = 0;
                    _Venta.VendedorId = 0;
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // Stops with a message when the sale's customer no longer exists, leaving the
                    // controls as they were.
                    List<Tercero> Terceros = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Venta.TerceroId);
                    if (Terceros.Count <= 0)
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
                    // The sale's own salesperson is saved first because BuscarTercero calls
                    // BuscarVendedor with the customer's default salesperson and overwrites
                    // _Venta.VendedorId. Restoring it from this copy keeps the stored salesperson.
                    int vendedorId = _Venta.VendedorId;
                    BuscarTercero(_Venta.TerceroId.ToString(), 0);
                    BuscarVendedor(vendedorId.ToString(), 0, true);
                    // Payment method and price list are assigned again because BuscarTercero just
                    // replaced them with the customer's defaults.
                    cboFormasPago.SelectedValue = _Venta.FormaPagoId;
                    cboListasVenta.SelectedValue = _Venta.ListaVentaId;

                    // Export-specific fields are copied from _Venta.DatoExportacionVenta into the
                    // combos and text boxes.
                    cboIncoTerm.SelectedValue = _Venta.DatoExportacionVenta.IncoTermId;
                    cboCiudadIncoTerm.SelectedValue = _Venta.DatoExportacionVenta.LugarIncoTermId;
                    cboPuertoEmbarque.SelectedValue = _Venta.DatoExportacionVenta.PuertoEmbarqueId;
                    cboPuertoDestino.SelectedValue = _Venta.DatoExportacionVenta.PuertoDestinoId;
                    txtNombreVapor.Text = _Venta.DatoExportacionVenta.NombreVapor;
                    txtNombreNaviera.Text = _Venta.DatoExportacionVenta.NombreNaviera;
                    txtNormaAndina.Text = _Venta.DatoExportacionVenta.NormaAndina;
                    txtPesoBruto.Text = _Venta.DatoExportacionVenta.PesoBruto;
                    txtPesoNeto.Text = _Venta.DatoExportacionVenta.PesoNeto;
                    txtNumeroLote.Text = _Venta.DatoExportacionVenta.NumeroLote;
                    txtNumeroFlete.Text = _Venta.DatoExportacionVenta.NumeroFlete;
                    txtMarcas.Text = _Venta.DatoExportacionVenta.Marcas;
                    txtSeguroInternacional.Text = _Venta.DatoExportacionVenta.SeguroInternacional;
                    txtInformacionAdicional.Text = _Venta.DatoExportacionVenta.InformacionAdicional;
                    txtCredencialAduanera.Text = _Venta.DatoExportacionVenta.CredencialAduana;

                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) tells bound controls to re-read values without a schema
                    // change, and the grid is redrawn.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();
                    // Set last because BuscarTercero writes a generated "Venta a ..." concept;
                    // this restores the concept stored with the sale.
                    txtConcepto.Text = _Venta.Concepto;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the current row's product name in the status label only when that detail line is
        /// marked Seleccionado, and clears it otherwise. The grid row index is used as the index
        /// into _Venta.Detalle, so the two must stay aligned. The guard skips the update when there
        /// are no lines or no current row.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Venta.Detalle.Count > 0 && grdDetalle.Rows.Count > 0 && grdDetalle.CurrentRow != null)
                {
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

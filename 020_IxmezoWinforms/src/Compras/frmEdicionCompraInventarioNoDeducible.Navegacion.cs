/*
 * Backs the navigation and editing logic of a purchase form: finding the supplier, clearing or
 * loading the fields from the shared `_Compra` object, handling keys in the detail grid and the
 * product list, moving the grid cursor and showing totals. Every method reads or changes
 * `_Compra`, and a detail row is always addressed by `grdDetalle.CurrentRow.Index`, which is used
 * as the index into `_Compra.Detalle` as well. After a row changes, the grid is refreshed with
 * `_BindingSource.ResetBindings(false)` or `grdDetalle.Refresh()`. UI handlers show any error in a
 * message box, while MostrarTotal rethrows so that its caller's box shows it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioNoDeducible : Edicion
    {
        #region Metodos

        #region Cuadros de Busquedas
        /// <summary>
        /// Busca el correlativo del cliente.
        /// </summary>
        /// <param name="cadbus">valor de a buscar</param>
        /// <param name="orden">forma de buscar 1:por identifiacion 2:por nombre</param>	
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                bool existe = false;
                int terceroId = 0;

                // A non-null result means a registered supplier was found. Otherwise "existe" and
                // "terceroId" tell the next branch whether to open the third-party editor for that
                // id.
                if (_Compra.BuscarTercero(cadbus, orden, out existe, out terceroId) != null)
                {
                    // Supplier fields are filled first, then the payment-form handler is called
                    // with null event args to reapply its logic for the new supplier, and the
                    // detail is reloaded.
                    txtIdentificacion.Text = _Compra.Tercero.Identificacion;
                    txtNombreProveedor.Text = _Compra.Tercero.Nombre;
                    cboFormasPago_SelectedIndexChanged(this, null);
                    ConsultarDetalle();
                    // The label shows, in parentheses, the name from the first row the
                    // supplier-type query returns for the supplier's type id.
                    lblTipoProveedor.Text = "(" + TiposProveedor.Get().Consultar(_Compra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";
                    // Type ids 96, 97 and 99 turn the label red; any other id uses the dark system
                    // color.
                    if (_Compra.TerceroProveedor.TipoProveedorId == 96 || _Compra.TerceroProveedor.TipoProveedorId == 97 || _Compra.TerceroProveedor.TipoProveedorId == 99)
                    {
                        lblTipoProveedor.ForeColor = Color.Red;
                    }
                    else
                    {
                        lblTipoProveedor.ForeColor = SystemColors.ControlDarkDark;
                    }
                    txtConcepto.Focus();
                    // Editing the supplier is only possible once a supplier has been loaded; the
                    // last branch disables it again.
                    btnModificarTercero.Enabled = true;
                }
                else if (existe && terceroId > 0)
                {
                    // The third party exists but is no supplier yet, so it is opened in
                    // insert mode and set up as a supplier. If the user confirms, the search is
                    // run again with that id and search order 0, which loads the new supplier
                    // through the first branch.
                    frmEdicionTercero edicionTercero = new frmEdicionTercero(Modo.Insertar, terceroId);
                    edicionTercero.ConfigurarProveedor();
                    edicionTercero.ShowDialog();
                    if (edicionTercero.OkReturn)
                    {
                        BuscarTercero(terceroId.ToString(), 0);
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its result is read.
                    edicionTercero.Dispose();
                }
                else
                {
                    btnModificarTercero.Enabled = false;
                }
                // These three steps run after every branch. After the recursive call they run
                // twice, once inside it and once here, so the retention checkboxes end up checked
                // in all cases.
                chkCompraSujetaRetencion.Checked = true;
                chkAgregarRetencion.Checked = true;
                ConfigurarCompraSujetaRetencion(_Compra);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Carga informacion del producto.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                // Both the detail list and the grid must have rows before the current row index is
                // used.
                if (_Compra.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    // The product name goes to the status label only for a selected row; otherwise
                    // the label is cleared.
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _Compra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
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

        #endregion

        #region Configurar

        /// <summary>
        /// Limpia o configura campos iniciales segun modo.
        /// </summary>
        /// <param name="orden">0.Limpiar 1.Configurar</param>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                // Orden 0 resets the purchase object first, so the point-of-emission handler and
                // ConsultarDetalle/MostrarTotal below work on the emptied purchase.
                if (orden.Equals(0))
                {
                    _Compra.Limpiar();
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    // Discount boxes are reset to the text "0.00" rather than left empty.
                    txtDescuentoGravados.Text = "0.00";
                    txtDescuentoNoGravados.Text = "0.00";
                    txtDescuentoExcentos.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    ConsultarDetalle();
                    MostrarTotal();
                    // In insert mode the cursor starts on the identification box; in any other
                    // mode it starts on the number box.
                    if (_Compra.Modo == Modo.Insertar)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }

                // Orden 1 copies the stored purchase into the controls. The two checks are
                // separate ifs, so any value other than 0 or 1 changes nothing.
                if (orden.Equals(1))
                {
                    cboPuntosEmision.SelectedValue = _Compra.PuntoEmisionId;
                    txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();

                    txtSerie.Text = _Compra.Serie.ToString();
                    txtNumero.Text = _Compra.Numero.ToString();

                    txtConcepto.Text = _Compra.Concepto;
                    cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                    txtImpuesto.Text = _Compra.IVA.ToString();
                    txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                    txtNotas.Text = _Compra.Notas;
                    txtIdentificacion.Text = _Compra.Tercero.Identificacion;
                    txtNombreProveedor.Text = _Compra.Tercero.Nombre;
                    cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                    chkElectronica.Checked = _Compra.CompraElectronica;
                    // The retention checkboxes change only for a sales-note document not subject
                    // to retention: the subject box is cleared and the add-retention box follows
                    // ExisteRetencion. For any other purchase they keep their current state.
                    if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA && !_Compra.CompraSujetaRetencion)
                    {
                        chkCompraSujetaRetencion.Checked = false;
                        if (_Compra.ExisteRetencion)
                        {
                            chkAgregarRetencion.Checked = true;
                        }
                        else
                        {
                            chkAgregarRetencion.Checked = false;
                        }
                    }
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) tells the bound grid that the values changed while the
                    // column layout did not.
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region KeyDown
        /// <summary>
        /// Configura las aciones de las Teclas en el Grid.
        /// </summary>
        /// <param name="e">evento de las Teclas</param>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                // The checks for Enter, F2 and F4 use KeyCode, which ignores modifier keys, so
                // Ctrl+F4 also opens the VAT dialog. F5 to F9 compare KeyData, which matches only
                // the bare key.
                if (e.KeyCode == Keys.Return)
                {
                    // SuppressKeyPress stops the grid's own move to the next row, so the cursor
                    // follows ConfigurarCursorDetalle(2) instead.
                    e.SuppressKeyPress = true;
                    ConfigurarCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }
                if (e.KeyCode == Keys.F4)
                {
                    frmConsultaImpuestoValorAgregado IVA = new frmConsultaImpuestoValorAgregado();
                    IVA.ShowDialog();
                    if (IVA.OkReturn)
                    {
                        // The chosen VAT id comes back as an object and is converted through its
                        // text to an int, then applied to the current row before totals are
                        // recomputed.
                        _Compra.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(IVA.ValReturn.ToString()));
                        MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    }
                    IVA.Dispose();
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
                if (e.KeyData.Equals(Keys.F6))
                {
                    // The dialog receives the current detail row; on OK its five returned fields
                    // are copied back onto that same row.
                    frmDatosAdicionalesDetalleCompra datosAdicionalesProducto = new frmDatosAdicionalesDetalleCompra(_Compra.Detalle[grdDetalle.CurrentRow.Index]);
                    datosAdicionalesProducto.ShowDialog();
                    if (datosAdicionalesProducto.OkReturn)
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].ParametroNutrientePorProducto = ((DetalleCompraEdicion)datosAdicionalesProducto.ValReturn).ParametroNutrientePorProducto;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].Lote = ((DetalleCompraEdicion)datosAdicionalesProducto.ValReturn).Lote;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].LoteCompra = ((DetalleCompraEdicion)datosAdicionalesProducto.ValReturn).LoteCompra;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].FechaElaboracion = ((DetalleCompraEdicion)datosAdicionalesProducto.ValReturn).FechaElaboracion;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].FechaCaducidad = ((DetalleCompraEdicion)datosAdicionalesProducto.ValReturn).FechaCaducidad;
                    }
                    datosAdicionalesProducto.Dispose();
                    grdDetalle.Select();
                }
                if (e.KeyData.Equals(Keys.F7))
                {
                    // The emission date text is converted and validated first; text that does not
                    // parse as a date throws and ends up in the catch below.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));
                    // The bundle split only opens for a row that already has a product.
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        // An empty quantity text makes the quantity 1.00 before the dialog reads
                        // the row.
                        if (string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                        {
                            _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                        }

                        frmConsultaBultos frmDividirBulto = new frmConsultaBultos(_Compra.Detalle[grdDetalle.CurrentRow.Index]);
                        frmDividirBulto.ShowDialog();
                        if (frmDividirBulto.OkReturn)
                        {
                            // The dialog returns only a quantity, which goes through
                            // AsignarCantidad rather than being written to the row directly.
                            AsignarCantidad(Convert.ToDecimal(frmDividirBulto.ValReturn));
                            grdDetalle.Refresh();
                        }
                        frmDividirBulto.Dispose();
                    }
                }
                // F8 also requires a product on the current row, checked in the same condition.
                if (e.KeyData.Equals(Keys.F8) && _Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                {
                    if (string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;
                    }
                    // The conversion dialog starts from the row's unit of measure and returns both
                    // a quantity and a unit cost, applied in that order.
                    frmEdicionConversionUnidades edicionConversionUnidades = new frmEdicionConversionUnidades(_Compra.Detalle[grdDetalle.CurrentRow.Index].UnidadMedidaId);
                    edicionConversionUnidades.ShowDialog();
                    if (edicionConversionUnidades.OkReturn)
                    {
                        AsignarCantidad(edicionConversionUnidades.Cantidad);
                        AsignarPrecioUnitario(edicionConversionUnidades.CostoUnitario);
                        grdDetalle.Refresh();
                    }
                    edicionConversionUnidades.Dispose();
                }
                if (e.KeyData.Equals(Keys.F9))
                {
                    frmFechaCaducidadDetalleCompra fve = new frmFechaCaducidadDetalleCompra(_Compra.Detalle[grdDetalle.CurrentRow.Index]);
                    fve.ShowDialog();
                    if (fve.OkReturn)
                    {
                        // Only the expiry date is copied back from the F9 dialog, unlike F6 which
                        // copies five fields.
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].FechaCaducidad = ((DetalleCompraEdicion)fve.ValReturn).FechaCaducidad;
                        grdDetalle.Refresh();
                    }
                    fve.Dispose();
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Metodo para realizar la accion de acuerdo a la tecla digitada en el gridView
        /// </summary>
        /// <param name="e">contiene la tecla digitada</param>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                // The switch uses KeyData, so only the bare keys match; Shift+Tab, for example,
                // does nothing here.
                switch (e.KeyData)
                {
                    case Keys.Return:
                        // The panel is hidden first, then the product at the grid's current index
                        // in `_Productos` is assigned to the detail.
                        pnlproductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    // Tab and Escape both just close the product panel and give focus back to the
                    // detail grid.
                    case Keys.Tab:
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        pnlproductos.Visible = false;
                        grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion
        #region Metodos Privados
        /// <summary>
        /// Configura el Orden de Control del Grid.
        /// </summary>
        /// <param name="Orden">tipo de accion</param>
        private void ConfigurarCursorDetalle(int Orden)
        {
            try
            {
                // valida si la primera vez que se ingresa al Grid se configuran las columnas 
                if (Orden == 1)
                {
                    // Orden 1 places the cursor on the quantity cell of the current row.
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }

                // le pasa el Orden al Grid 
                if (Orden == 2)
                {
                    // Orden 2 walks the row from quantity to unit price to VAT. From any other
                    // column it goes to the name cell of the next row, if one exists. For example,
                    // on the last row of 5 the check is 4 + 1 < 5, which is false, so the cursor
                    // stays where it is.
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                    }

                    else if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcIVA"];
                    }

                    else if (grdDetalle.CurrentRow.Index + 1 < grdDetalle.Rows.Count)
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcnombre"];
                    }
                }

                // Este se le suministra cuando el grid acaba de validar el ultimo campo y pasa al primero
                if (Orden == 3)
                {
                    // Orden 3 sends the cursor back to the name cell of the same row.
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnombre"];
                }
            }


            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Muestra los totales de la Compra
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                // All text boxes are filled between DesctivarCalculoTotal and ActivarCalculoTotal,
                // so the totals are read while the object's automatic total calculation is
                // switched off.
                _Compra.DesctivarCalculoTotal();
                // Taxed amounts add the normal and differentiated bases and round to 2 places,
                // half away from zero, so 10.005 shows as 10.01 rather than 10.00. The other boxes
                // show the values unrounded.
                txtGravados.Text = Math.Round(_Compra.Gravados + _Compra.GravadosDiferenciado, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Compra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Compra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentoGravados.Text = _Compra.DescuentoGravados.ToString();
                txtDescuentoNoGravados.Text = _Compra.DescuentoNoGravados.ToString();
                txtDescuentoExcentos.Text = _Compra.DescuentoExcentos.ToString();
                txtDescuento.Text = _Compra.Descuento.ToString();
                txtSubtotal.Text = _Compra.Subtotal.ToString();
                txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                txtImpuesto.Text = _Compra.IVA.ToString();
                txtIVADiferenciado.Text = _Compra.IVADiferenciado.ToString();
                txtTotal.Text = _Compra.Total.ToString();
                _Compra.ActivarCalculoTotal();
                // The total is sent to the customer display after calculation is turned back on.
                Mensaje.EnviarDisplay(_Compra.Total.ToString());
            }
            catch (Exception e)
            {
                // Only the message is kept in the new exception, so the original type and stack
                // trace are lost. The calling handler's catch then shows the message.
                throw new Exception(e.Message);
            }
        }
        #endregion
    }

}

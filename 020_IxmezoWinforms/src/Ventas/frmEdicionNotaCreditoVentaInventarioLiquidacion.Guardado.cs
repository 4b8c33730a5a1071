/*
 * Runs a Windows Forms screen that creates or edits a sales credit note tied to an earlier sale
 * invoice. It fills the controls from the _NotaCreditoVenta entity and copies them back before
 * saving. ConfigurarCampos has three modes: reset the form, load the default client, or copy a
 * loaded note and its sale into the controls. Guardar validates the inputs in a fixed order, asks
 * two confirmations, saves through NotasCreditoVenta, prints the saved note and then resets the
 * form with ConfigurarCampos(0). The grid handlers index _NotaCreditoVenta.Detalle and _Productos
 * by grid row index, so those lists must keep the same order as the grid rows.
 */
using Ixmezo.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using Ixmezo.Clases;
using System;
using System.Windows.Forms;
using Ixmezo.Reportes;
using Modo = Ixmezo.Negocio.Sistema.Modo;


namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// Interfaz para la edición de notas de crédito de venta con inventario.
    /// </summary>
    public partial class frmEdicionNotaCreditoVentaInventarioLiquidacion : Edicion
    {
        #region Métodos

        /// <summary>
        /// Método para configurar los campos del formulario.
        /// </summary>
        /// <param name="orden">Orden de la configuración.</param>
        private void ConfigurarCampos(int orden)
        {
            // orden selects what is refreshed: 0 clears the entity and resets every field to its
            // defaults, 1 clears client and seller and loads the default client, and 2 copies a
            // loaded note and its related sale into the controls. Any other value does nothing.
            // Each block is a separate if, so only one runs per call.
            try
            { 
                if (orden.Equals(0))
                {
                    _NotaCreditoVenta.Limpiar();
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtConcepto.Text = null;
                    // These are the defaults for a new note: sale serie "001001", sale number "0",
                    // and zero amounts written as "0.00". Guardar rejects a sale number of 0, so
                    // the user must type a real one before saving.
                    txtSerieVenta.Text = "001001";
                    txtNumeroVenta.Text = "0";
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    ConsultarDetalle();
                    MostrarTotal();
                    // A new note starts at the client identification. In any other mode focus goes
                    // to the note number, where Enter looks up an existing note through
                    // txtNumero_KeyDown.
                    if (_NotaCreditoVenta.Modo == Modo.Nuevo) { txtIdentificacion.Focus(); } else { txtNumero.Focus(); }
                }
                if (orden.Equals(1))
                {
                    // Both ids are zeroed before loading the client whose code comes from the
                    // Codigo_Cliente_Predeterminado_Factura parameter. Guardar refuses to save
                    // while either id is 0 or less.
                    _NotaCreditoVenta.TerceroId = 0;
                    _NotaCreditoVenta.VendedorId = 0;
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, (int)TipoBusquedaTercero.Codigo);
                    ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // In Nuevo mode the related sale, held in the Compra property, is shown
                    // without checking ExisteVenta. In other modes it is shown only when
                    // ExisteVenta is true. Otherwise a warning appears and loading goes on with
                    // the remaining fields.
                    if (_NotaCreditoVenta.Modo == Modo.Nuevo)
                    {
                        txtFechaEmisionVenta.Text = _NotaCreditoVenta.Compra.FechaEmision.ToShortDateString();
                        txtIdentificacion.Text = _NotaCreditoVenta.Compra.Tercero.Identificacion;
                        txtNombreCliente.Text = _NotaCreditoVenta.Compra.Tercero.Nombre;
                    }
                    else
                        if (_NotaCreditoVenta.ExisteVenta)
                        {
                            txtFechaEmisionVenta.Text = _NotaCreditoVenta.Compra.FechaEmision.ToShortDateString();
                            txtIdentificacion.Text = _NotaCreditoVenta.Compra.Tercero.Identificacion;
                            txtNombreCliente.Text = _NotaCreditoVenta.Compra.Tercero.Nombre;
                        }
                        else
                        {
                            MessageBox.Show("No existe venta relacionada a esta Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    // Only a new note whose sale date is before today, as given by the
                    // application's DateTime.Get().Fecha(), asks which date to use. The default
                    // button is No, so pressing Enter sets today's date, while Yes copies the sale
                    // date. A note being modified, or a new one whose sale is dated today or
                    // later, keeps its own FechaEmision.
                    if (_NotaCreditoVenta.Modo == Modo.Nuevo && _NotaCreditoVenta.Compra.FechaEmision < Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                    {
                        // ToString() of a DialogResult gives its name, so the comparison with "No"
                        // is true only when the user answers No.
                        if (MessageBox.Show("¿La fecha de la Compra es menor a la fecha actual. Desea asignar la misma fecha de la Venta a la Nota de Crédito?", 
                            Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString() == "No")
                        {
                            txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                            MessageBox.Show("Se asignará la fecha actual a la Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            txtFechaEmision.Text = _NotaCreditoVenta.Compra.FechaEmision.ToShortDateString(); 
                        }
                    }
                    else
                    {
                        txtFechaEmision.Text = _NotaCreditoVenta.FechaEmision.ToShortDateString();
                    }

                    // Numbering is queried for the selected emission point. In Modificar mode the
                    // stored serie and number are written right after, so those values are what
                    // the fields end up showing.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    if (_NotaCreditoVenta.Modo == Modo.Modificar)
                    {
                        txtSerie.Text = _NotaCreditoVenta.Serie;
                        txtNumero.Text = _NotaCreditoVenta.Numero.ToString();
                    }

                    txtSerieVenta.Text = _NotaCreditoVenta.SerieVenta;
                    txtNumeroVenta.Text = _NotaCreditoVenta.NumeroVenta.ToString();
                    txtPorcentajeDescuento.Text = _NotaCreditoVenta.PorcentajeDescuento.ToString();
                    txtImpuesto.Text = _NotaCreditoVenta.IVA.ToString();
                    txtMiscelaneos.Text = _NotaCreditoVenta.Miscelaneos.ToString();
                    txtNotas.Text = _NotaCreditoVenta.Notas;
                    BuscarVendedor(_NotaCreditoVenta.VendedorId.ToString(), (int)TipoBusquedaVendedor.Codigo, true);
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) makes controls bound through _BindingSource reread
                    // every item without rereading the schema. Refresh then repaints the grid with
                    // the detail that ConsultarDetalle loaded.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();

                    // Concepto is copied only when modifying. For a new note, txtConcepto keeps
                    // whatever text it already had.
                    if (_NotaCreditoVenta.Modo == Modo.Modificar)
                    {
                        txtConcepto.Text = _NotaCreditoVenta.Concepto;
                    }
                }
            }
            catch (Exception e)
            {
                // The message is shown and the method returns, and any fields set before the
                // failure keep their new values.
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para mostrar la información del producto en el status bar.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            // Copies the product name of the current detail line to the status label when that
            // line is marked Seleccionado, and clears the label when it is not. With an empty
            // detail or no current row the label is left as it was. The grid row index is used
            // directly as the index into Detalle.
            try
            {
                // si hay productos mostrar datos
                if (_NotaCreditoVenta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // si la fila esta seleccionada mostrar
                    if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        lblStatusGrid.Text = _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    else
                        // si no vaciar
                        lblStatusGrid.Text = null;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para guardar la nota de crédito.
        /// </summary>
        private void Guardar()
        {
            // Checks run in this order: loaded document in Modificar mode, warehouse, date,
            // client, seller, concept, sale serie, sale number. The first failure shows a message,
            // focuses the field where one exists, and returns without saving.
            try
            {
                // Cancel becomes true only when the user answers No to one of the two
                // confirmations below. A failed check returns with Cancel still false.
                Cancel = false;
                MostrarTotal();
                // In Modificar mode a note must have been loaded first, which shows as a
                // NotaCreditoVentaId above 0.
                if (_NotaCreditoVenta.Modo == Modo.Modificar && _NotaCreditoVenta.NotaCreditoVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // _PuntosEmision is read at the combo's SelectedIndex, so it must list emission
                // points in the combo's order. With no selection, PuntoEmisionId and BodegaId keep
                // their earlier values and the warehouse check below decides.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _NotaCreditoVenta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (_NotaCreditoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboPuntosEmision.Focus();
                    return;
                }

                // Only emptiness is checked here. Text that isn't a date makes Convert.ToDateTime
                // throw further down, and the catch shows the message without saving.
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }
                if (_NotaCreditoVenta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreCliente.Focus();
                    return;
                }
                // No control is focused for a missing seller, because the seller is chosen through
                // btnBuscarVendedor.
                if (_NotaCreditoVenta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }         
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtSerieVenta.Text))
                {
                    MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSerieVenta.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtNumeroVenta.Text))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNumeroVenta.Focus();
                    return;
                }
                // A non-numeric sale number makes Convert.ToInt32 throw a FormatException, which
                // the catch reports. A value of "0" or a negative number shows the message again.
                // For example, the default "0" from ConfigurarCampos(0) stops here.
                if (Convert.ToInt32(txtNumeroVenta.Text) <= 0)
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNumeroVenta.Focus();
                    return;
                }
                string Mensaje = null;
                // The receive question defaults to No, so pressing Enter cancels, while the save
                // question defaults to Yes. Both must be answered Yes to continue.
                if (chkRecibirProductos.Checked)
                {
                    Mensaje = "¿Está seguro que SI desea recibir los productos?";
                }
                else
                {
                    Mensaje = "¿Está seguro que NO desea recibir los productos?";
                }
                // DialogResult is compared as text: No.ToString() yields "No", the same check
                // ConfigurarCampos uses.
                if (MessageBox.Show(Mensaje, Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString() == System.Windows.Forms.DialogResult.No.ToString())
                {
                    Cancel = true;
                    return;
                }
                if (MessageBox.Show("¿Desea guardar esta nota de crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == System.Windows.Forms.DialogResult.No.ToString())
                {
                    Cancel = true;
                    return;
                }
                // From here the form values are copied into the entity. txtNumero has no check
                // above, so empty or non-numeric text makes Convert.ToInt32 throw, and the catch
                // reports it with the entity partly filled.
                _NotaCreditoVenta.NumeracionManual = chkNumeracionManual.Checked;
                _NotaCreditoVenta.Serie = txtSerie.Text;
                _NotaCreditoVenta.Numero = Convert.ToInt32(txtNumero.Text);
                _NotaCreditoVenta.DocumentoId = (int)Enumerados.MenuInventario.NotaCreditoVenta;
                // PuntoEmisionId is set again from the combo's SelectedValue, replacing the value
                // taken from _PuntosEmision above. SelectedValue must not be null here, or
                // ToString throws.
                _NotaCreditoVenta.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                _NotaCreditoVenta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _NotaCreditoVenta.Concepto = txtConcepto.Text;
                // For notes saved from this form, Referencia is always empty and PagarDebito and
                // AgregarDocumentoCuentaPorCobrar are always false.
                _NotaCreditoVenta.Referencia = "";
                _NotaCreditoVenta.Notas = txtNotas.Text;
                _NotaCreditoVenta.SerieVenta = txtSerieVenta.Text;
                _NotaCreditoVenta.NumeroVenta = Convert.ToInt32(txtNumeroVenta.Text);
                _NotaCreditoVenta.RecibirProductos = chkRecibirProductos.Checked;
                _NotaCreditoVenta.PagarDebito = false;
                _NotaCreditoVenta.AgregarDocumentoCuentaPorCobrar = false;

                // ValidarIdentificacion is a shared flag. The checkbox value applies only during
                // Guardar, and the flag is then set back to true. The catch block
                // restores it as well, so a failed save never leaves identification checks off for
                // other screens.
                Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;
                NotasCreditoVenta.Get().Guardar(_NotaCreditoVenta);
                Variables.ValidarIdentificacion = true;

                // OkReturn is set once the save returns without an exception and before printing.
                // A print failure is caught inside Imprimir and does not undo it.
                OkReturn = true;
                // The id comes from the entity after Guardar. The voucher shows the note
                // just saved, not the earlier invoice.
                Imprimir(_NotaCreditoVenta.NotaCreditoVentaId);
                // The form is reset for the next note only after the print dialog closes.
                ConfigurarCampos(0);
            }
            catch (Exception e)
            {
                Variables.ValidarIdentificacion = true;
                // The failure message is shown while the entity still holds the values copied
                // above.
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Método para imprimir un documento 
        /// </summary>
        /// <param name="ventaId"></param>
        private void Imprimir(int ventaId)
        {
            // The parameter is the id of the document to print, and Guardar passes the id of the
            // note just saved. The voucher form is opened for the NotaCreditoVenta document type.
            try
            {
                frmImpresionComprobante frmImpresion = new frmImpresionComprobante((int)Enumerados.MenuInventario.NotaCreditoVenta, ventaId);
                // ShowDialog blocks until the voucher window closes. A form shown this way is not
                // disposed on close, so Dispose is called explicitly.
                frmImpresion.ShowDialog();
                frmImpresion.Dispose();
            }
            catch (Exception)
            {
                // Any exception is replaced by one generic message, so the original error text is
                // not shown, and the caller continues afterwards.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos

        #region TextBox (txtNumero)

        /// <summary>
        /// Tecla presionada.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter looks up an existing note by the entity's DocumentoId plus the typed serie
                // and number. Non-numeric number text throws, and the catch reports it.
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarNotaCreditoVenta(_NotaCreditoVenta.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Botones

        /// <summary>
        /// Evento Click del botón buscar cliente.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                // The query form is modal and filtered to clients, and its ValReturn is treated as
                // the client's id.
                frmConsultaTercero frmConsulta = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                frmConsulta.ShowDialog();

                if (frmConsulta.OkReturn)
                {
                    BuscarTercero(frmConsulta.ValReturn.ToString(), (int)TipoBusquedaTercero.Id);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento Click del botón calendario.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the date in the field, and the chosen date replaces the
                // text in short date format.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Grid (grdDetalle)

        /// <summary>
        /// Tecla presionada.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the detail grid is delegated to SettingKeyDownDetalle.
            SettingKeyDownDetalle(e);
        }

        /// <summary>
        /// Validación de la celda.
        /// </summary>
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cell validation is delegated to ValidarEntradaCelda. The args it receives carry
            // Cancel, which keeps the cell in edit when set.
            ValidarEntradaCelda(e);
        }

        /// <summary>
        /// Empieza la edición de la celda.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Which rules apply depends on the Datos_Adicionales_Detalle_Venta parameter,
                // compared with "S" regardless of case, and on whether the current line is
                // Seleccionado. In that case the name column can be edited at once, with no click
                // check and without clearing the line.
                if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S")
                    && _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    // For other columns in this branch, an edit started right after a mouse click
                    // is cancelled once and IsDoubleClick is cleared, so the next attempt goes
                    // through. Starting an edit on the code column clears the line through
                    // LimpiarDetalle.
                    if (!grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                    {
                        if (IsDoubleClick.Equals(true))
                        {
                            IsDoubleClick = false;
                            e.Cancel = true;
                            return;
                        }
                        // Editando stays true until grdDetalle_CellEndEdit clears it.
                        Editando = true;
                        if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo")
                            || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                        {
                            LimpiarDetalle();
                        }
                    }
                    else
                    {
                        Editando = true;
                    }
                }
                else
                {
                    // Without the parameter or a selected line, the same click check applies to
                    // every column. Editing either the code or the name column clears the line
                    // first.
                    if (IsDoubleClick.Equals(true))
                    {
                        IsDoubleClick = false;
                        e.Cancel = true;
                        return;
                    }
                    Editando = true;
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo")
                        || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                    {
                        LimpiarDetalle();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finaliza la edición de la celda.
        /// </summary>
        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Ends the edit state that grdDetalle_CellBeginEdit set.
            Editando = false;
        }
        #endregion

        #region Grid (grdProductos)

        /// <summary>
        /// Tecla presionada.
        /// </summary>
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the product grid is delegated to SettingKeyDownProductos.
            SettingKeyDownProductos(e);
        }

        #endregion

        #region Menú (mnuGuardar)

        /// <summary>
        /// Evento Click del menú guardar.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            // The save menu item only forwards to Guardar, whose outcome is read through Cancel
            // and OkReturn.
            Guardar();
        }
        #endregion

        #region Grid (grdProductos)

        /// <summary>
        /// Dobleclick del mouse.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The product panel is hidden before the product at the grid's current row is
                // added to the detail. _Productos must follow the grid's row order, and a missing
                // current row throws into the catch.
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// Evento que se produce al mostrar el control de edición.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // DataGridView reuses its editing controls, so the handler is removed before being
                // added. Without that, each edit would subscribe ValidarDigitoCelda again and it
                // would run several times per key. Removing a handler that isn't attached does
                // nothing.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        #region TextBox (txtNombreCliente)

        /// <summary>
        /// Tecla presionada.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter searches clients by the typed name.
                    BuscarTercero(txtNombreCliente.Text, (int)TipoBusquedaTercero.Nombre);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Evento que se produce al perder el foco control.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the product panel hides it and sends focus back to the detail grid, the
                // same as leaving the product grid.
                pnlproductos.Visible = false;
                grdDetalle.Focus();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Grid (grdDetalle)

        /// <summary>
        /// Evento que se produce al darse el scroll.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // Stores the grid's new scroll position in RowsScrolling.
            RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// Evento que se produce al darse el enter.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colours mark focus: these apply while the detail grid has focus, and
                // grdDetalle_Leave restores the unfocused colours.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento que se produce al salir del control.
        /// </summary>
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
        /// Evento que se produce al hacer click.
        /// </summary>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            // IsDoubleClick is set on click and cleared on mouse-up, or when
            // grdDetalle_CellBeginEdit cancels an edit because of it.
            IsDoubleClick = true;
        }

        /// <summary>
        /// Evento que se produce al soltar el botón del mouse.
        /// </summary>
        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }
        #endregion

        /// <summary>
        /// Evento que se produce al perder el foco del control.
        /// </summary>
        private void grdProductos_Leave(object sender, EventArgs e)
        {
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// Evento que se produce al digitar las teclas.
        /// </summary>
        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Evento que se produce al digitar las teclas.
        /// </summary>
        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Evento que se produce al seleccionar un elemento del ComboBox.
        /// </summary>
        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The window title mirrors the document combo's text.
            this.Text = CboDocumento.Text;
        }

        /// <summary>
        /// Evento que se produce al hacer click en el botón.
        /// </summary>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the same modal search as for clients but filtered to sellers. The
                // returned value is looked up as a seller code with the final argument true, as in
                // ConfigurarCampos.
                frmConsultaTercero frmConsulta = new frmConsultaTercero(0, null, TipoTercero.Vendedor);
                frmConsulta.ShowDialog();

                if (frmConsulta.OkReturn)
                {
                    BuscarVendedor(frmConsulta.ValReturn.ToString(), (int)TipoBusquedaVendedor.Codigo, true);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Grid (grdDetalle)
        /// <summary>
        /// Evento que se produce cuando cambia la selección del grid.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The status label is updated first. The quantity column is then locked for lines
                // whose GestionarSeries is exactly "S", case-sensitive, and unlocked for other
                // non-empty values. A line with an empty or null GestionarSeries leaves the column
                // as it was for the previous row.
                MostrarInformacionProducto();

                //CHEQUEAR SI EL ARTICULO SELECCIONADO GESTIONA CODIGOS DE FABRICANTE
                if (grdDetalle.CurrentRow != null && !string.IsNullOrEmpty(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                {
                    if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                    {
                        grcCantidad.ReadOnly = true;
                    }
                    else
                        grcCantidad.ReadOnly = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Evento que se produce cuando se produce un error en la fuente de datos.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError shows the exception message in the application's message box
            // instead of the grid's default error dialog, with e.Cancel set to true first.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Evento que se produce cuando se da click al agregar un tercero.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-client form is shown only when its Valid property is true after
                // construction. When it closes with OkReturn, the new client is loaded by the id
                // it returns.
                frmEdicionTercero frmEdicion = new frmEdicionTercero(Modo.Nuevo, 0, TipoTercero.Cliente);
                if (frmEdicion.Valid)
                {
                    frmEdicion.ShowDialog();
                    if (frmEdicion.OkReturn)
                    {
                        BuscarTercero(frmEdicion.ValReturn.ToString(), (int)TipoBusquedaTercero.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region TextBox (NumeroGuiaRemision)
        /// <summary>
        /// Evento que se produce al presionar la tecla enter.
        /// </summary>
        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter is turned into a Tab keystroke, moving focus to the next control in
                    // tab order.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Evento que se produce cuando se presiona enter en registro tributario.
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // The search reads txtIdentificacion and looks the client up by
                    // identification.
                    BuscarTercero(txtIdentificacion.Text, (int)TipoBusquedaTercero.Identificacion);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region ComboBox (cboPuntosEmision)

        /// <summary>
        /// Evento que se produce cuando se cambia el valor seleccionado en el combo.
        /// </summary>
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // The combo's Tag holds a bool that turns this handler on, and while it is false
                // the change is ignored. A null Tag makes the cast throw, and the catch shows the
                // error.
                if ((bool)cboPuntosEmision.Tag)
                {
                    // Picking a new emission point reloads its numbering and takes the warehouse
                    // from _PuntosEmision at the same index, so Guardar's warehouse check sees the
                    // current point.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    _NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #endregion Eventos
    }
}

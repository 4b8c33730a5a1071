/*
 * Code-behind for a sales editing form that checks, saves and prints a sale, and that reacts to
 * the form's controls while the sale is being edited. Guardar reads the combos and text boxes into
 * the shared _Venta object and stops at the first missing value, with a message and focus on that
 * control. It then recalculates totals, runs the payment-methods dialog and a confirmation, and
 * calls the sales business layer. After that it prints through Imprimir, which can print a second
 * document configured in an XML file. The event handlers feed lookups, dates, price lists,
 * discounts and grid edits into _Venta and refresh the displayed total, mostly by delegating to
 * helper methods on the same form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Reportes;
using Ixmezo.Mensajes;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using CuentaPorCobrar = Ixmezo.Entidades.CuentaPorCobrar;
using Xml = Ixmezo.Configuracion.Xml;


namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Remoto : Edicion
    {
        #region Metodos Privados
        /// <summary>
        /// Guarda el documento
        /// </summary>
        //. Capa = Winforms..............................................................................................
        // * =================================================================================
        // * NOMBRE: Guardar
        // * DESCRIPCION: Permite realizar validaciones cuando se va a guardar una venta
        // * =================================================================================
        private void Guardar()
        {
            // Any exception in the steps below, including a failed date or number conversion or a
            // failed save, ends here with its message shown, and OkReturn stays unset.
            try
            {
                List<PuntoEmision> listaPuntoEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo();
                string temp = null;

                // The parameter is compared after ToUpper, so "s" and "S" both turn on the
                // warning. It is asked only when more than one emission point exists.
                if (Variables.Parametros.Mostrar_Advertencias_Puntos_Emision.ToUpper().Equals("S"))
                {
                    if (listaPuntoEmision.Count > 1)
                    {
                        // The default button is Button2 (No), so pressing Enter at this prompt
                        // abandons the save. DialogResult.No.ToString() is "No", which is what the
                        // check below compares.
                        temp = MessageBox.Show(
                            "Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?",
                            Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button2).ToString();
                        if (temp == "No")
                            return;
                    }
                }
                
                // Cancel is cleared on every attempt and set to true later only when the user
                // declines the final confirmation. Any other early return leaves it false.
                Cancel = false;
                MostrarTotal();

                // In edit mode a sale must already be loaded, which the code takes to mean VentaId
                // above 0. New sales skip this check.
                if (_Venta.Modo == Modo.Edicion)
                {
                    if (_Venta.VentaId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }


                // With no selection (SelectedIndex -1) the earlier FormaPagoId is kept, so a value
                // set before still passes the check below.
                if (cboFormasPago.SelectedIndex >= 0)
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }


                if (cboListasVenta.SelectedIndex >= 0)
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();
                    return;
                }

                // Besides the id, the payment-method object at the same index in _FormasPago is
                // assigned to the sale. This assumes the combo lists items in the same order as
                // _FormasPago.
                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(cboFormasPago.SelectedValue);
                    _Venta.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[cboFormasPago.SelectedIndex];
                }
                if (string.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }
                // The emission point is not checked. Without a selection, the sale keeps whatever
                // PuntoEmisionId and PuntoEmision it already had.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[cboPuntosEmision.SelectedIndex];
                }

                if (cboBodegas.SelectedIndex >= 0)
                    _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }


                // Only emptiness is checked here. Text that is not a date passes and makes
                // Convert.ToDateTime throw further down, which the catch reports.
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                // The client id is filled by the BuscarTercero lookups in the handlers below. Text
                // typed into the name box alone does not set it.
                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }

                #region [[Control de Vendedor ]]

                //pregunta si existe algun vendedor seccionado antes de guardar la venta
                BuscarVendedor(txtCodigoVendedor.Text, 1, false);
                // BuscarVendedor runs on the code box with false as its third argument before this
                // check. The key handlers pass true.
                if (_Venta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreVendedor.Focus();
                    return;
                }

                #endregion

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                // Text fields are copied only after every check has passed. An empty or
                // non-numeric txtNumero makes Convert.ToInt32 throw, so nothing is saved.
                _Venta.TipoVentaId = 0;
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);
                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = txtReferencia.Text;
                _Venta.Notas = txtNotas.Text;
                // The total is computed first. Balance calculation is switched on only around
                // CalcularSaldo and switched off again right after it.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();
                _Venta.NumeracionManual = chkNumeracionManual.Checked;

                // The payment-methods dialog edits the same _Venta instance. If it returns without
                // OkReturn, the method exits without saving and without setting Cancel.
                frmEdicionMetodosPagoVenta Metodos = new frmEdicionMetodosPagoVenta(_Venta);
                Metodos.ShowDialog();
                if (Metodos.OkReturn)
                {
                    temp = MessageBox.Show("¿Desea guardar esta venta?", Variables.TituloAplicacion,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (temp == "No")
                    {
                        Cancel = true;
                        return;
                    }
                }
                else
                    return;

                // The inventory flag is a shared global: it is set from the checkbox only for this
                // save and put back to true afterwards, by the catch below too when Guardar
                // throws.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
                // The save runs only after the payment dialog and the confirmation both succeed.
                // If it throws, the catch restores the inventory flag and OkReturn stays false.
                Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(_Venta);
                Variables.ProcesarInventarioAutomaticamente = true;
                OkReturn = true;

                // VentaId is read after the save call. Imprimir catches its own errors, so a
                // printing failure does not stop the field reset and flag below.
                Imprimir(_Venta.VentaId);

                ConfigurarCampos(3);
                Variables.ValidarIdentificacion = true;
            }
            catch (Exception ex)
            {
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Imprime Comprobante de Ingreso si el parametro de configuración Generar_Comprobante_Ingreso_Ventas está seteado en el valor de SI
        /// </summary>
        //. Capa = Winforms..............................................................................................
        // * =================================================================================
        // * NOMBRE: ImprimirComprobanteIngreso
        // * DESCRIPCION: Permite imprimí un Comprobante de Ingreso si el parametro de configuración Generar_Comprobante_Ingreso_Ventas está seteado en el valor de SI
        // * =================================================================================
        private void ImprimirComprobanteIngreso(int ventaId)
        {
            #region Try
            try
            {
                // Runs only when the parameter is "S" in any case and the sale is in Nuevo mode.
                // In every other case nothing is printed.
                if (Variables.Parametros.Generar_Comprobante_Ingreso_Ventas.ToUpper().Equals("S") && _Venta.Modo.Equals(Modo.Nuevo))
                {
                    // Only the first receivable of the sale and the first cash-book payment of
                    // that receivable are used. Example: two receivables with three payments on
                    // the first print one receipt, for the first payment's LibroCajaId. Empty
                    // lists print nothing.
                    List<CuentaPorCobrar> listaCuentasPorCobrar = CuentasPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId);
                    if (listaCuentasPorCobrar.Count > 0)
                    {
                        List<DetallePagosLibroCajaCuentaPorCobrar> lista = PagosLibroCajaCuentasPorCobrar.Get().ConsultarPorCuentasPorCobrar(listaCuentasPorCobrar[0].CuentaPorCobrarId);
                        if (lista.Count > 0)
                        {
                            frmImpresionComprobante ComprobanteDocumento = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO, lista[0].LibroCajaId);
                            ComprobanteDocumento.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The exception text is dropped. Only a fixed message is shown.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            #endregion
        }

        /// <summary>
        /// Imprimir documento.
        /// </summary>
        //. Capa = Winforms..............................................................................................
        // * =================================================================================
        // * NOMBRE: Imprimir
        // * DESCRIPCION: Solicita función de Imprimir documento
        // * =================================================================================
        private void Imprimir(int ventaId)
        {
            #region Try
            try
            {
                // The main document is printed first, using the sale's own DocumentoId. If this
                // throws, the extra document below is skipped.
                frmImpresionComprobante Comprobante = new frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                Comprobante.ShowDialog();

                //Impresion adicionales documentos
                if (System.IO.File.Exists("ImpresionDocumentosAdicionalesVenta.xml"))
                {
                    Xml xml = new Xml("ImpresionDocumentosAdicionalesVenta.xml");
                    // Every value is read from the section named by the company's identification.
                    // When a key is missing, the third argument is returned instead: an empty
                    // string, or "6" for DocumentoId.
                    string Mensaje = xml.GetValue(Variables.Empresa.Identificacion, "Mensaje", "");
                    string DocumentoId = xml.GetValue(Variables.Empresa.Identificacion, "DocumentoId", "6");
                    string Matricial = xml.GetValue(Variables.Empresa.Identificacion, "Matricial", "");
                    string Formato = xml.GetValue(Variables.Empresa.Identificacion, "Formato", "");

                    // A non-empty message is shown before the extra document is printed, and
                    // printing goes ahead after it.
                    if (!string.IsNullOrEmpty(Mensaje))
                    {
                        MessageBox.Show(Mensaje, Variables.TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                    // The extra document uses the configured DocumentoId with the same sale id. A
                    // non-numeric value throws, and the catch shows the generic print error.
                    Comprobante = new frmImpresionComprobante(Convert.ToInt32(DocumentoId), ventaId);
                    //--------------------documento en modo matricial
                    if (!string.IsNullOrEmpty(Matricial))
                    {
                        // Only the value 1 turns on matrix mode, and any other number turns it
                        // off. Example: "1" gives true and "0" gives false. An empty value skips
                        // the call, leaving the viewer's own setting, and a non-numeric value
                        // throws.
                        bool ModoMatricial = false;
                        if (Convert.ToInt32(Matricial) == 1)
                        {
                            ModoMatricial = true;
                        }
                        Comprobante.ConfigurarMatricial(ModoMatricial);
                    }

                    //--------------formato del documento
                    if (!string.IsNullOrEmpty(Formato))
                    {
                        // The format string is passed through unchanged, and only when the file
                        // provides one.
                        Comprobante.ConfigurarFormato(Formato);
                    }
                    

                    Comprobante.ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            #endregion
        }
        #endregion

        #region Eventos Controles

        /// <summary>
        /// KeyData includes modifier keys, so this and the other Enter handlers react only to a
        /// plain Enter, not Shift+Enter or Ctrl+Enter.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            //solo en el caso de que este en modo edicion presenta la venta
            if (e.KeyData == Keys.Return)
            {
                if (_Venta.Modo.Equals(Modo.Edicion))
                {
                    // Enter on the number loads an existing sale only in edit mode; a non-numeric
                    // number is ignored.
                    int numero;
                    if (int.TryParse(txtNumero.Text, out numero))
                        BuscarVenta(_Venta.DocumentoId, txtSerie.Text, numero);
                }
            }
        }
        /// <summary>
        /// The value returned by the lookup dialog is passed to BuscarTercero with 0. The
        /// typed-code, identification and name handlers pass 1, 2 and 3.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero tercero = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                tercero.ShowDialog();

                if (tercero.OkReturn)
                    BuscarTercero(tercero.ValReturn.ToString(), 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the date already in the box. Its result is written back as
                // a short date string and then parsed again for the sale.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                // After the date changes, the detail lines are queried again and the total
                // redrawn.
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }



        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetalle(e);
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // IsDoubleClick is set by MouseClick and cleared by MouseUp. An edit that starts
                // while it is set is cancelled once, and the flag is cleared so the next edit can
                // go ahead.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }


                // Editando stays true until CellEndEdit clears it.
                Editando = true;


                // Column names are compared in lower case, so a column named grcCodigo or
                // grcNombre matches. Starting an edit in either column calls LimpiarDetalle before
                // the user types.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                // The grid's current row index is used directly as an index into _Productos, which
                // assumes the grid shows that list in order. With no current row, the exception is
                // caught and shown.
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid reuses its editing control between cells, so the handler is detached
                // before it is attached. This keeps ValidarDigitoCelda from running more than once
                // per keypress. Removing a handler that is not attached has no effect.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtNombreCliente.Text, 3);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the product panel hides it and sends focus back to the detail grid, the
                // same as leaving the product grid itself.
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // The last scroll position is kept in RowsScrolling for use elsewhere on the form.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            #region Try
            try
            {
                // The column headers get one colour pair when the grid gains focus, and
                // grdDetalle_Leave restores another pair.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            #endregion
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            #region Try
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            #endregion
        }



        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            pnlproductos.Visible = false;
            grdDetalle.Focus();

        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                
                BuscarVendedor(txtNombreVendedor.Text, 2, true);
            }
            
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Return))
            {
                BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                
            }
        }

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero tercero = new frmConsultaTercero(0, null, TipoTercero.Empleado);
                tercero.ShowDialog();

                if (tercero.OkReturn)
                    BuscarVendedor(tercero.ValReturn.ToString(), 0, true);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
                // The grid's current row index is also used as an index into _Venta.Detalle. An
                // index past the end throws and is reported by the catch.
                if (_Venta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // The quantity column is switched only when the line has a series flag and the
                    // quantity is not locked. Example: "S" makes it read-only and any other
                    // non-empty value makes it editable. An empty flag or a locked quantity leaves
                    // the column as the previous row had it.
                    if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (!CantidadBloqueada)
                        {
                            if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            {
                                grcCantidad.ReadOnly = true;
                            }
                            else
                                grcCantidad.ReadOnly = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling marks the grid's data error as handled, and the user sees the exception
            // text.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-client form is shown only when it reports itself valid after
                // construction. On OK, the new client is loaded by the returned value with lookup
                // mode 0.
                frmEdicionTercero Tercero = new frmEdicionTercero(Modo.Nuevo, 0, TipoTercero.Cliente);
                if (Tercero.Valid)
                {
                    Tercero.ShowDialog();
                    if (Tercero.OkReturn)
                        BuscarTercero(Tercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into a Tab keystroke, so focus moves to the next control in tab
                // order.
                if (e.KeyData.Equals(Keys.Return))
                    SendKeys.Send("{tab}");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The value searched for is txtIdentificacion's text, not the text of the box
                // whose key event fired, and it uses lookup mode 2.
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtIdentificacion.Text, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, not when code sets the
        /// selection. The price column header takes the list's name, and the detail is queried
        /// again for the new list.
        /// </summary>
        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    grcPrecio.HeaderText = cboListasVenta.Text;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Numbering and the warehouse are updated only while the combo's Tag holds true.
                if ((bool)cboPuntosEmision.Tag)
                {
                    
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    // Only new sales take the warehouse from its combo and have it set up again.
                    // Sales being edited keep their stored BodegaId.
                    if (_Venta.Modo.Equals(Modo.Nuevo))
                    {
                        _Venta.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue);
                        ConfigurarBodega();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty or partial text, such as while the field is being cleared, is ignored
                // until it holds a valid number. Miscellaneous charges and ICE still convert the
                // whole text on each keystroke.
                decimal porcentajeDescuento;
                if (!decimal.TryParse(txtPorcentajeDescuento.Text, out porcentajeDescuento))
                    return;
                AsignarPorcentajeDescuento(porcentajeDescuento);
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToDecimal uses the current culture. Empty or partial text, such as a
                // lone minus sign, throws FormatException, so a message box appears and the total
                // is not refreshed for that keystroke.
                _Venta.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the price-list combo moves focus by calling SettingFocus with 2.
                if (e.KeyData.Equals(Keys.Return))
                    SettingFocus(2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtCodigoTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                    BuscarTercero(txtCodigoTercero.Text, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The ICE amount is converted the same way as miscellaneous charges, so an empty
                // box raises a message on each change.
                _Venta.AsignarICE(Convert.ToDecimal(txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void frmEdicionVenta_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the form becomes active again, including after any dialog
            // it opened closes, so SettingFocus(1) runs then too.
            SettingFocus(1);
        }

        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {
        }

        #endregion
    }
}

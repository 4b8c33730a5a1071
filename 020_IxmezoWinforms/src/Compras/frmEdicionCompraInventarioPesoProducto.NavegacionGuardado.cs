/*
 * Runs the purchase-by-weight editing form's supplier lookup, field setup, grid keyboard
 * navigation, totals display, save and printing steps. BuscarTercero fills the supplier and may
 * show certification notices. ConfigurarCampos either clears the form (0) or loads an existing
 * purchase (1). MostrarTotal copies the figures computed in _Compra into the footer boxes. Guardar
 * checks the inputs and that the weight details add up, lets _Compra process and the
 * payment-method dialog run, saves, prints the vouchers and resets the form. _Compra is the state
 * every method reads or writes, and the grids index into its Detail list by row position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entorno;
using Ixmezo.Configuracion;
using Ixmezo.Mensajes;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProducto : Edicion
    {
        #region Eventos

        #region Metodos

        /// <summary>
        /// Looks up a supplier through _Compra and, when one is found, runs a chain of dialogs
        /// before filling the header. When nothing is found the method returns quietly and the form
        /// keeps its previous supplier. Any exception in the chain is shown in a message box, and
        /// the remaining steps are skipped.
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            try
            {
                Tercero tercero = _Compra.BuscarTercero(cadbus, orden);
                if (tercero != null)
                {
                    // The contact-data dialog always opens modally for the found supplier, and its
                    // result is not read.
                    Sistema.frmEdicionDatosContactoTercero x = new Sistema.frmEdicionDatosContactoTercero(tercero.TerceroId);
                    x.ShowDialog();

                    // The farm dialog appears only when the parameter equals "S" in any letter
                    // case. Only an accepted dialog (OkReturn) marks a farm as chosen and stores
                    // the returned Finca; cancelling leaves the earlier farm values on _Compra.
                    if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
                    {
                        frmEdicionDatosFincaCompra y = new frmEdicionDatosFincaCompra(tercero.TerceroId);
                        y.ShowDialog();
                        if (y.OkReturn)
                        {
                            _Compra.FincaSeleccionada = true;
                            _Compra.Finca = (Finca)y.ValReturn;
                        }
                    }
                    // Certification notices apply only when the purchase's Gasto flag is "N", and
                    // only when the XML file exists in the working directory.
                    if (_Compra.Gasto.ToUpper().Equals("N"))
                    {
                        if (System.IO.File.Exists("MensajeCertificacionCompra.xml"))
                        {
                            // Values are read under the company's identification. When a key is
                            // missing, the defaults given here are used: type "Advertencia", code
                            // "001" and a generic message.
                            Xml xml = new Xml("MensajeCertificacionCompra.xml");
                            string tipo = xml.GetValue(Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                            string codigo = xml.GetValue(Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                            string mensaje = xml.GetValue(Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");
                            // Several codes can be configured, separated by ';', so "001; 002"
                            // gives "001" and " 002". Each piece is trimmed and then compared,
                            // case-sensitively, with the codes of the certifications held by the
                            // supplier.
                            string[] certificacionTercero = codigo.Split(';');
                            List<Certificacion> listacertificacionTercero = Negocio.Sistema.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_Compra.TerceroProveedor.TerceroProveedorId);

                            for (int i = 0; i < certificacionTercero.Length; i++)
                            {
                                foreach (Certificacion certificacionT in listacertificacionTercero)
                                {
                                    if (certificacionTercero[i].Trim().Equals(certificacionT.Codigo))
                                    {
                                        if (!String.IsNullOrEmpty(mensaje))
                                        {
                                            // The prefix is added to the same variable, so it
                                            // builds up across matches. If codes A and B both
                                            // match, the second notice reads "[B] [A] message".
                                            mensaje = "[" + certificacionT.Nombre + "] " + mensaje;

                                            if (tipo.ToUpper().Equals("ADVERTENCIA"))
                                            {
                                                Mensaje.EnviarAdvertencia(mensaje);
                                                MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            }

                                            // In this lookup an "ERROR" type is also sent as a
                                            // warning and does not stop the method. Guardar treats
                                            // it differently.
                                            if (tipo.ToUpper().Equals("ERROR"))
                                            {
                                                Mensaje.EnviarAdvertencia(mensaje);
                                                MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // The header is filled only after every dialog has closed. The notes box is
                    // overwritten with the available purchase quota.
                    _Compra.TerceroId = tercero.TerceroId;
                    txtIdentificacion.Text = tercero.Identificacion;
                    txtNombreProveedor.Text = tercero.Nombre;
                    txtNotas.Text = "Cupo de compra disponible: " + _Compra.CupoDisponible.ToString();
                    // Re-runs the payment-method change handler for the new supplier, then reloads
                    // the detail grid and moves the cursor to the concept box.
                    cboFormasPago_SelectedIndexChanged(this, null);
                    ConsultarDetalles();
                    txtConcepto.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the name of the product in the current grid row, or clears the label when that
        /// line is not selected. The grid's row index is used as the index into _Compra.Detalle, so
        /// both must list the lines in the same order.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Compra.Detalle.Count > 0 && grdDetalle.Rows.Count > 0)
                {
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblInfo.Text = _Compra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblInfo.Text = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 0 resets the form for a fresh document, and orden 1 fills the form from the
        /// purchase already loaded in _Compra. Other values do nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Clears the purchase, then resets the supplier and the detail lines (sized by
                    // LineasDetalleProductos), and then the boxes. The default series, zero number
                    // and 0.00 discounts are written directly into the boxes.
                    _Compra.Limpiar();
                    _Compra.TerceroId = 0;
                    _Compra.Limpiar(LineasDetalleProductos);
                    txtSerie.Text = "001001";
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    txtNumero.Text = "0";
                    txtDescuentoGravados.Text = "0.00";
                    txtDescuentoNoGravados.Text = "0.00";
                    txtDescuentoExcentos.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    ConsultarDetalles();
                    MostrarTotal();
                    // A new document starts at the supplier identification. In any other mode the
                    // cursor goes to the number box, so an existing document can be looked up.
                    if (_Compra.Modo == Negocio.Sistema.Modo.Nuevo)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                    // Re-runs the emission-point change handler so that whatever it derives is
                    // refreshed for the blank document.
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                }
                if (orden.Equals(1))
                {
                    cboPuntosEmision.SelectedValue = _Compra.PuntoEmisionId;
                    List<Tercero> ls_tercero = Negocio.Sistema.Terceros.Get().Consultar(_Compra.TerceroId);
                    // Stops with an error message when the stored supplier id returns no rows,
                    // which leaves the form partly filled.
                    if (!(ls_tercero.Count > 0))
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Compra.Numero.ToString();
                    txtConcepto.Text = _Compra.Concepto;
                    cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                    txtImpuesto.Text = _Compra.IVA.ToString();
                    txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                    txtNotas.Text = _Compra.Notas;
                    // Passes the stored supplier id as the search text, so loading a purchase also
                    // reopens the contact dialog and the optional farm dialog. It also repeats the
                    // certification check.
                    BuscarTercero(_Compra.TerceroId.ToString(), 0);
                    ConsultarDetalles();
                    // The recharge amount comes from the product of the first detail line. This
                    // branch therefore expects a purchase with at least one line; otherwise the
                    // exception ends in the catch below.
                    List<Producto> productoRecargo = Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[0].ProductoId);
                    txtRecargo.Text = productoRecargo[0].MontoRecargoCompra.ToString();
                    MostrarTotal();
                    // Refreshes the controls bound through _BindingSource without a schema change,
                    // so the grid shows the loaded values.
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SettingPieCompra()
        {
            try
            {
                // Labels the taxed-subtotal box with the configured product tax percentage.
                lblGravados.Text = "Gravados: " + Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + "%";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles keys for the detail grid. Enter is matched on KeyCode, so Shift+Enter also
        /// counts, while F5 is matched on KeyData and fires only with no modifier.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Enter))
                {
                    // Suppressing the key stops the grid's default Enter behaviour of moving down
                    // a row, so the cursor moves to the next field instead.
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }
                else if (e.KeyCode.Equals(Keys.F2))
                {
                    LimpiarDetalle();
                }
                else if (e.KeyData.Equals(Keys.F5))
                {
                    // After the product's series are edited, the bindings are refreshed so the
                    // grid shows the changes, and focus goes back to the grid.
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles keys in the product pick-list panel. All three keys hide the panel, and only
        /// Enter assigns a product.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Enter:
                        pnlproductos.Visible = false;
                        // The pick-list row index is used as the index into _Productos, so the
                        // grid must show that list in the same order.
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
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

        /// <summary>
        /// Moves the cursor within the current detail row. Orden 1 jumps to the unit price. Orden 2
        /// moves from quantity to price, and from price or any other column out to txtReferencia.
        /// Orden 3 goes back to the code column.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                if (Orden == 1)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                }
                if (Orden == 2)
                {
                    // Column names are lowercased before they are compared, so the designer's
                    // capitalisation does not matter here.
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                    }
                    else if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                    {
                        txtReferencia.Focus();
                    }
                    else
                    {
                        txtReferencia.Focus();
                    }
                }
                if (Orden == 3)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grccodigo"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the totals computed by _Compra into the footer boxes and sends the total to the
        /// display. Errors are rethrown as a new Exception carrying only the message, which leaves
        /// it to the caller's catch to show them.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                // Total calculation is switched off while the boxes are written and switched back
                // on after them. An exception between the two calls skips the reactivation.
                _Compra.DesctivarCalculoTotal();
                // Only these three subtotals are rounded, to two places with midpoint away from
                // zero, so 10.125 becomes 10.13. The other figures are shown as _Compra holds
                // them.
                txtGravados.Text = Math.Round(_Compra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Compra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Compra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentoGravados.Text = _Compra.DescuentoGravados.ToString();
                txtDescuentoNoGravados.Text = _Compra.DescuentoNoGravados.ToString();
                txtDescuentoExcentos.Text = _Compra.DescuentoExcentos.ToString();
                txtDescuento.Text = _Compra.Descuento.ToString();
                txtSubtotal.Text = _Compra.Subtotal.ToString();
                txtImpuesto.Text = _Compra.IVA.ToString();
                txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                txtTotal.Text = _Compra.Total.ToString();
                _Compra.ActivarCalculoTotal();

                Ixmezo.Mensajes.Mensaje.EnviarDisplay(_Compra.Total.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves the purchase in stages. Each failed check shows a message, focuses the offending
        /// control and returns without saving. Cancel is reset to false at the start and is set
        /// true only when the user declines the final save prompt.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int _TarjetaId = 0;
                int _FormaPago = 0;
                FormaPago efectivo = new FormaPago();
                Cancel = false;
                string respuesta = null;
                DateTime _Fecha;

                _Fecha = Convert.ToDateTime(txtFechaEmision.Text);

                // A date later than the system date asks for confirmation. Answering No returns to
                // the date box.
                if (_Fecha > Negocio.Sistema.DateTime.Get().Fecha())
                {
                    respuesta = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (respuesta == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }

                // A value is read only when an item is selected (index >= 0). Otherwise _Compra
                // keeps its previous BodegaId, and the check below decides whether that is enough.
                if (!String.IsNullOrEmpty(cboBodegas.SelectedIndex.ToString()) && cboBodegas.SelectedIndex >= 0)
                {
                    _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }

                if (!(_Compra.BodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }

                // The payment method is held in a local starting at 0, so with no selection it
                // always fails the check that follows.
                if (!String.IsNullOrEmpty(cboFormasPago.SelectedIndex.ToString()) && cboFormasPago.SelectedIndex >= 0)
                {
                    _FormaPago = Convert.ToInt32(cboFormasPago.SelectedValue);
                }

                if (!(_FormaPago > 0))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                if (!String.IsNullOrEmpty(cboTiposCompra.SelectedIndex.ToString()) && cboTiposCompra.SelectedIndex >= 0)
                {
                    _Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());
                }
                if (!(_Compra.TipoCompraId > 0))
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboTiposCompra.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                if (!(_Compra.TerceroId > 0))
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                // The flag is set true on every save. Answering Yes to any mismatch prompt turns
                // it off, which silences the remaining whole-purchase prompt.
                _Compra.ValidarDetallePeso = true;
                if (_Compra.ValidarDetallePeso)
                {
                    decimal sumaTotalDetallePeso = 0.00M;
                    decimal sumaTotal = 0.00M;
                    foreach (Clases.DetalleCompraEdicion detallecompra in _Compra.Detalle)
                    {
                        // Only selected lines count. For each one, the totals of its weight
                        // records are added and compared with the line total. For example, a line
                        // total of 100 with weights of 40 and 50 sums to 90 and triggers the
                        // prompt.
                        if (detallecompra.Seleccionado)
                        {
                            sumaTotalDetallePeso = 0.00M;
                            foreach (DetallePesoCompra detallePeso in detallecompra.DetallePesoCompra)
                            {
                                sumaTotalDetallePeso = sumaTotalDetallePeso + detallePeso.Total;
                            }
                            // Every selected line's weight sum is added to sumaTotal, including
                            // lines that did not match.
                            sumaTotal = sumaTotal + sumaTotalDetallePeso;
                            if (sumaTotalDetallePeso != detallecompra.Total)
                            {
                                respuesta = MessageBox.Show(
                                                     "[COMPRA] " + detallecompra.Producto.Codigo + "-" + detallecompra.Producto.Nombre + Environment.NewLine +
                                                     "Total de detalle de peso no coincide con total de detalle de la compra.",
                                                     Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                                if (respuesta == "No")
                                {
                                    return;
                                }
                                else
                                {
                                    _Compra.ValidarDetallePeso = false;
                                }
                            }
                        }
                    }
                    // The grand weight total is compared with the purchase total. The question is
                    // asked only if no earlier mismatch was accepted, and No cancels the save.
                    if (sumaTotal != _Compra.Total)
                    {
                        if (_Compra.ValidarDetallePeso)
                        {
                            respuesta = MessageBox.Show("[COMPRA] "+
                                                        " Total de detalle de peso no coincide con total de la compra.",
                                                         Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString();
                            if (respuesta == "No")
                            {
                                return;
                            }
                            _Compra.ValidarDetallePeso = false;
                        }
                    }
                }


                // Copies the retention options, the weight-detail option and the header fields
                // into _Compra. The emission-point and payment-method objects are taken from the
                // lists by the combo indexes, so those lists must match the combo order. The total
                // is then recalculated.
                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                // The retention-concept combo is converted without a selection check, so an empty
                // selection ends in the catch below.
                _Compra.AsignarConceptoRetencionImpuestoRenta(System.Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));
                _Compra.AsignarDetallePesoProducto(true);
                _Compra.Concepto = txtConcepto.Text;
                _Compra.Notas = txtNotas.Text;
                _Compra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Compra.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                _Compra.Serie = txtSerie.Text;
                _Compra.Numero = Convert.ToInt32(txtNumero.Text);
                _Compra.NumeracionManual = chkNumeracionManual.Checked;
                _Compra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
                _Compra.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                _Compra.CalcularTotal();

                // For sales-note purchases, the retention is saved only when the parameter equals
                // "S". Every other document type always saves it.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    if (Variables.Parametros.Emitir_Comprobante_Retencion_Nota_Venta.ToUpper().Equals("S"))
                    {
                        _Compra.AsignarGuardarRetencion(true);
                    }
                    else
                    {
                        _Compra.AsignarGuardarRetencion(false);
                    }
                }
                else
                {
                    _Compra.AsignarGuardarRetencion(true);
                }

                // Procesar runs on _Compra before the certification check and the payment dialog,
                // so both see the processed purchase.
                _Compra.Procesar();

                // This repeats the certification notices from BuscarTercero, with one difference:
                // an "ERROR" type sends an error message and returns, so the payment dialog and
                // the save are never reached.
                if (_Compra.Gasto.ToUpper().Equals("N"))
                {
                    if (System.IO.File.Exists("MensajeCertificacionCompra.xml"))
                    {
                        Xml xml = new Xml("MensajeCertificacionCompra.xml");
                        string tipo = xml.GetValue(Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                        string codigo = xml.GetValue(Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                        string mensaje = xml.GetValue(Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");
                        string[] certificacionTercero = codigo.Split(';');
                        List<Certificacion> listacertificacionTercero = Negocio.Sistema.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_Compra.TerceroProveedor.TerceroProveedorId);

                        for (int i = 0; i < certificacionTercero.Length; i++)
                        {
                            foreach (Certificacion certificacionT in listacertificacionTercero)
                            {
                                if (certificacionTercero[i].Trim().Equals(certificacionT.Codigo))
                                {
                                    if (!String.IsNullOrEmpty(mensaje))
                                    {
                                        mensaje = "[" + certificacionT.Nombre + "] " + mensaje;

                                        if (tipo.ToUpper().Equals("ADVERTENCIA"))
                                        {
                                            Mensaje.EnviarAdvertencia(mensaje);
                                            MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        }

                                        if (tipo.ToUpper().Equals("ERROR"))
                                        {
                                            Mensaje.EnviarError(mensaje);
                                            MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The payment-method dialog works on the same _Compra. Closing it without OkReturn
                // abandons the save while Cancel stays false.
                frmEdicionMetodosPagoCompra metodosPago = new frmEdicionMetodosPagoCompra(_Compra);
                metodosPago.ShowDialog();
                if (!metodosPago.OkReturn)
                {
                    return;
                }

                respuesta = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (respuesta == "No")
                {
                    Cancel = true;
                    return;
                }
                _Compra.Concepto = txtConcepto.Text;
                _Compra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                // The save uses the current mode, and the returned id is kept on _Compra for the
                // printing calls.
                _Compra.CompraId = Negocio.Compras.Compras.Get().Guardar(_Compra.Modo, _Compra);

                _Compra.AsignarConfirmada(false);


                // Each printing method catches its own errors, so a failed print neither undoes
                // the save nor stops the prints that follow.
                ImprimirCompra(_Compra.CompraId);
                ImprimirRetencion(_Compra.CompraId);
                ImprimirEgreso(_Compra.CompraId);
                ImprimirCheque(_Compra.CompraId);

                Variables.ValidarIdentificacion = true;
                // After printing, the form is cleared for the next document.
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Liquidation documents print report 9 with the purchase id. Every other document prints
        /// report 36 for the first journal entry linked to the purchase, and prints nothing when
        /// there is no entry.
        /// </summary>
        private void ImprimirCompra(int compraId)
        {
            try
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante(9, compraId);
                    frm.ShowDialog();
                }
                else
                {
                    List<LibroDiario> _libroDiarios = Ixmezo.Negocio.Contabilidad.LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                    if (_libroDiarios.Count > 0)
                    {
                        Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante(36, _libroDiarios[0].LibroDiarioId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                // Any failure shows one generic message and drops the exception details.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Can print report 48 twice: once for a retention attached directly to the purchase, and
        /// once for a retention paid against the purchase's first account payable. Only the first
        /// record of each list is printed.
        /// </summary>
        private void ImprimirRetencion(int compraId)
        {
            try
            {
                List<RetencionImpuesto> _Retenciones = Ixmezo.Negocio.Compras.RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
                if (_Retenciones.Count > 0)
                {
                    Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante(48, _Retenciones[0].RetencionImpuestoId);
                    frm.ShowDialog();
                }
                List<CuentaPorPagar> _cuentasPorPagar = Ixmezo.Negocio.CuentasPorPagar.CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (_cuentasPorPagar.Count > 0)
                {
                    List<Clases.DetallePagosRetencionImpuestoCuentaPorPagar> _PagosRetenciones = Ixmezo.Negocio.Compras.PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(_cuentasPorPagar[0].CuentaPorPagarId);
                    if (_PagosRetenciones.Count > 0)
                    {
                        Ixmezo.Reportes.frmImpresionComprobante frm = new Ixmezo.Reportes.frmImpresionComprobante(48, _PagosRetenciones[0].RetencionImpuestoId);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including one from the first print, skips whatever is left and
                // shows one generic message.
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion
    }
}

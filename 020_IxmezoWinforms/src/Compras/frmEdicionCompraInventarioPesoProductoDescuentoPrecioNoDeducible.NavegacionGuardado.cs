/*
 * Drives a purchase entry form in which each product line carries weight detail. ConfigurarCampos
 * either clears the form (orden 0) or fills it from the shared _Compra object (orden 1), including
 * the supplier type and group label, surcharge controls and purchase quota. The key handlers and
 * SettingCursorDetalle move the user through the detail grid and the product picker. MostrarTotal
 * copies the totals held by _Compra into read-only text boxes. Guardar validates the inputs,
 * checks weight totals, copies the form values into _Compra and calls Procesar. It then shows
 * certification notices and the payment dialog, saves, prints the documents and resets the form
 * through ConfigurarCampos(0).
 */
#region Detalle de Espacios de Nombre
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Compras;
using Ixmezo.Reportes;
using Ixmezo.Winforms.Formularios;
using System;
using System.Data;
using System.Windows.Forms;
#endregion

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible : Edicion
    {
        #region Eventos

        /// <summary>
        /// Only orden 0 and 1 do anything; any other value leaves the form unchanged. Any exception
        /// in either branch is shown in a message box and the rest of that branch is skipped.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // Clears the purchase object before the text boxes are reset, so
                    // ConsultarDetalle and MostrarTotal below show an empty purchase.
                    _Compra.Limpiar();
                    _Compra.TerceroId = 0;
                    _Compra.Limpiar(20);
                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    txtIdentificacion.Text = null;
                    txtNombreProveedor.Text = null;
                    txtConcepto.Text = null;
                    txtDescuentoGravados.Text = "0.00";
                    txtDescuentoNoGravados.Text = "0.00";
                    txtDescuentoExcentos.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    ConsultarDetalle();
                    MostrarTotal();
                    // A new purchase starts at the supplier identification. Any other mode starts
                    // at the document number.
                    if (_Compra.Modo == Negocio.Sistema.Modo.Nuevo)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                    // Runs the emission point handler as if the user had picked a point, passing
                    // null event args, so anything that depends on the point is refreshed after
                    // the reset.
                    cboPuntosEmision_SelectedIndexChanged(this, null);
                }
                if (orden.Equals(1))
                {
                    // Requires _Compra to be loaded already, with Tercero and TerceroProveedor
                    // set. Those objects are read without null checks.
                    cboPuntosEmision.SelectedValue = _Compra.PuntoEmisionId;
                    txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
                    txtIdentificacion.Text = _Compra.Tercero.Identificacion;
                    txtNombreProveedor.Text = _Compra.Tercero.Nombre;
                    txtNumero.Text = _Compra.Numero.ToString();
                    txtConcepto.Text = _Compra.Concepto;
                    cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                    txtImpuesto.Text = _Compra.IVA.ToString();
                    txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                    txtNotas.Text = _Compra.Notas;

                    // Only the first group returned for the supplier is used for the label, the
                    // group assignment and the surcharge rules.
                    var gruposTercero = Negocio.Sistema.TercerosPorGrupoTercero.Get().ConsultarPorTercero(_Compra.Tercero.TerceroId);
                    var nombreGrupo = "";
                    if (gruposTercero.Count > 0)
                        nombreGrupo = gruposTercero[0].Nombre;
                    // Indexes the first result with [0]. If no type is found this throws, and the
                    // outer catch ends the load. The label comes out as, for example,
                    // "[Mayoristas] (Local)" when the supplier has a group, or "(Local)" when it
                    // has none.
                    var tipoProveedor = "(" + Negocio.Sistema.TiposProveedor.Get().Consultar(_Compra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";
                    if (gruposTercero.Count > 0) lblTipoProveedor.Text = "[" + nombreGrupo + "] " + tipoProveedor;
                    else lblTipoProveedor.Text = tipoProveedor;

                    // Supplier types 96, 97 and 99 are shown in red. The group checks below can
                    // still overwrite this colour: green for an active group, or green whenever
                    // group management is off.
                    if (_Compra.TerceroProveedor.TipoProveedorId == 96 || _Compra.TerceroProveedor.TipoProveedorId == 97 || _Compra.TerceroProveedor.TipoProveedorId == 99)
                    {
                        lblTipoProveedor.ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        lblTipoProveedor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                    }


                    // Parameter flags here are compared case-insensitively with "S". The group
                    // assignment is reset to 0 first, so a supplier with no active group never
                    // keeps a group from an earlier purchase.
                    if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        _Compra.AsignarGrupoTercero(0);
                        if (gruposTercero.Count > 0)
                        {
                            // Any value of Activo other than "N" (in any case) counts as active.
                            if (!gruposTercero[0].Activo.ToUpper().Equals("N"))
                            {
                                _Compra.AsignarGrupoTercero(gruposTercero[0].GrupoTerceroId);
                                lblTipoProveedor.ForeColor = System.Drawing.Color.Green;
                                // The surcharge box is enabled only when both parameters are on
                                // and the group allows a purchase surcharge. The "0.00" set here
                                // is later replaced by the first product's surcharge amount.
                                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S") && Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                {
                                    txtRecargo.Text = "0.00";
                                    if (gruposTercero[0].RecargoCompra.ToUpper().Equals("S"))
                                    {
                                        txtRecargo.Enabled = true;
                                        chkPremio.Enabled = true;
                                    }
                                    else
                                    {
                                        txtRecargo.Enabled = false;
                                        chkPremio.Enabled = false;
                                    }
                                }
                            }
                            else
                            {
                                // An inactive group disables the surcharge controls and shows an
                                // error, but loading goes on. Nothing in this method stops the
                                // purchase from being saved.
                                lblTipoProveedor.ForeColor = System.Drawing.Color.Red;
                                if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                {
                                    txtRecargo.Enabled = false;
                                    chkPremio.Enabled = false;
                                }
                                MessageBox.Show("El grupo de proveedores [" + gruposTercero[0].Nombre + "] se encuentra inactivo y no se le puede realizar compras al proveedor seleccionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // Reached when the supplier belongs to no group.
                            if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                            {
                                txtRecargo.Enabled = false;
                                chkPremio.Enabled = false;
                            }
                            // This flag is compared exactly with "S", without ToUpper, unlike most
                            // flags in this method.
                            if (Variables.Parametros.Validar_Tercero_RFA_Compra.Equals("S"))
                            {
                                // Only the first 10 characters of the identification are used for
                                // the RFA lookup. A shorter identification is used whole.
                                if (Negocio.Sistema.Terceros.Get().ConsultarRFAPorIdentificacion(_Compra.Tercero.Identificacion.Substring(0, Math.Min(10, _Compra.Tercero.Identificacion.Length))) > 0)
                                {
                                    MessageBox.Show("El proveedor pertenece al grupo de Proveedores RFA pero no está agrupado en el sistema.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }                                
                            }
                            // When group membership is not optional ("N"), a supplier without a
                            // group gets an error message. As with the inactive group, loading
                            // still continues.
                            if(Variables.Parametros.Gestionar_Grupos_Terceros_Compra_Opcional.ToUpper().Equals("N"))
                            {
                                MessageBox.Show("El actual proveedor no esta relacionado a ningún grupo de proveedores.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // With group management off, the label is always green, replacing the red
                        // set for types 96, 97 and 99.
                        lblTipoProveedor.ForeColor = System.Drawing.Color.Green;
                    }

                    // The quota query has its own try, so a failure only shows a message and the
                    // load goes on with an empty quota string.
                    string cupo = string.Empty;
                    try
                    {
                        cupo = Negocio.Compras.Compras.Get().VerificarCupoCompra(_Compra);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // A non-empty quota is appended to the label; for example a quota text of
                    // "500" gives "(Local) [Cupo]500".
                    if (!string.IsNullOrEmpty(cupo))
                    {
                        lblTipoProveedor.Text += " [Cupo]" + cupo;
                    }
                    // When quota calculation is on, the notes loaded from _Compra.Notas are
                    // replaced by a quota line. The monthly setting shows the text returned by the
                    // check; otherwise CupoDisponible is shown.
                    if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        if (Variables.Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.Equals("S"))
                        {
                            txtNotas.Text = "Cupo de compra: " + cupo;
                        }
                        else
                        {
                            txtNotas.Text = "Cupo de compra disponible: " + _Compra.CupoDisponible.ToString();
                        }
                    }

                    // The detail must be loaded before Detalle[0] is read below. A purchase with
                    // no detail lines throws there, and the outer catch reports it.
                    ConsultarDetalle();


                    // The surcharge shown comes from the product on the first detail line only.
                    var productoRecargo = Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[0].ProductoId);
                    txtRecargo.Text = productoRecargo[0].MontoRecargoCompra.ToString();

                    MostrarTotal();
                    // Passing false refreshes the values shown by bound controls without treating
                    // the data layout as changed.
                    _BindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the product tax rate in the footer label; for example a rate of 12 gives
        /// "Gravados: 12%".
        /// </summary>
        private void SettingPieCompra()
        {
            try
            {
                lblGravados.Text = "Gravados: " + Variables.Porcentaje_Impuesto_Producto.ToString() + "%";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Return and F2 are tested with KeyCode, so they also fire with Shift or Ctrl held. F5 is
        /// tested with KeyData, so only a bare F5 opens series editing.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Suppressing the key stops the grid's default Enter handling, so
                    // SettingCursorDetalle alone decides the next cell.
                    e.SuppressKeyPress = true;
                    SettingCursorDetalle(2);
                }

                if (e.KeyCode == Keys.F2)
                {
                    LimpiarDetalle();
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    // After the series are edited the bound grid is refreshed and given focus
                    // again, so editing can go on from the keyboard.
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
        /// The switch uses KeyData, so only these keys with no modifiers are handled; all other
        /// keys fall through to the picker grid.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlproductos.Visible = false;
                        // Takes the item at the grid's current row index, which only works while
                        // grdProductos lists _Productos in the same order. The panel is hidden
                        // before the product is assigned.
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
        /// Orden 1 jumps to the unit price and Orden 3 to the code cell, always on the current row.
        /// Orden 2 steps forward: quantity goes to unit price, unit price goes to discount, and any
        /// other column moves focus to txtReferencia. Other values do nothing.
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
                    // Column names are lowercased before comparison, so "grcCantidad" matches
                    // "grccantidad".
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                    }
                    else
                    {
                        if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                        {
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPorcentajeDescuento"];
                        }
                        else
                        {
                            txtReferencia.Focus();
                        }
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
        /// Reads every total from _Compra while calculation is switched off through
        /// DesctivarCalculoTotal, then switches it back on. The total is sent to the display only
        /// after that.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                _Compra.DesctivarCalculoTotal();


                // Only gravados, no gravados and exentos are rounded to two decimals, with
                // midpoints rounded away from zero; for example 10.125 shows as 10.13. The other
                // amounts are shown as stored.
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
                Mensaje.EnviarDisplay(_Compra.Total.ToString());
            }
            catch (Exception ex)
            {
                // Throws a new exception carrying only the message, so callers such as
                // ConfigurarCampos show the same text in their own catch.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Cancel is set to true only when the user declines the final save prompt. Every other
        /// early return leaves it false. Any exception shows a message and sets the automatic
        /// inventory flag back to true.
        /// </summary>
        private void Guardar()
        {
            try
            {
                Cancel = false;
                // Compares the typed date with the date returned by Negocio.Sistema.DateTime. A
                // future date needs confirmation, and "No" returns focus to the date box.
                if (Convert.ToDateTime(txtFechaEmision.Text) > Negocio.Sistema.DateTime.Get().Fecha())
                {
                    if (MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }
                // A combo value is copied only when an item is selected. Otherwise the value
                // already held by _Compra is kept, and the check that follows rejects it when it
                // is zero or negative.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }

                if (_Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboBodegas.Focus();
                    return;
                }

                if (cboFormasPago.SelectedIndex >= 0)
                {
                    _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue));
                }

                if (_Compra.FormaPagoId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboTiposCompra.SelectedIndex >= 0)
                {
                    _Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());
                }

                if (_Compra.TipoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboTiposCompra.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }

                // Weight checking is turned on for each save. Each selected line needs at least
                // one weight entry, and its weight total must equal the line total. Answering
                // "Yes" to a mismatch turns checking off, which also skips the whole-purchase
                // comparison below.
                _Compra.AsignarValidarDetallePeso(true);
                if (_Compra.ValidarDetallePeso)
                {
                    decimal TotalProductoDetallePesoCompra = 0.00m;
                    decimal TotalDetallePesoCompra = 0.00m;
                    foreach (var itemDetalle in _Compra.Detalle)
                    {
                        if (itemDetalle.Seleccionado)
                        {
                            var cantidad = 0;
                            // Reset for each selected line, so the per-line comparison only uses
                            // that line's weight entries, while TotalDetallePesoCompra keeps the
                            // running sum.
                            TotalProductoDetallePesoCompra = 0.00m;
                            foreach (var item in itemDetalle.DetallePesoCompra)
                            {
                                cantidad++;
                                TotalProductoDetallePesoCompra += item.Total;
                            }
                            if (cantidad <= 0)
                            {
                                throw new Exception("Detalle de peso no existe para el producto: " + itemDetalle.NombreProducto);
                            }

                            TotalDetallePesoCompra += TotalProductoDetallePesoCompra;
                            if (TotalProductoDetallePesoCompra != itemDetalle.Total)
                            {
                                if (MessageBox.Show("[COMPRA] " + itemDetalle.Producto.Codigo + "-" + itemDetalle.Producto.Nombre + Environment.NewLine + "Total de detalle de peso no coincide con total de detalle de la compra.  ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                                {
                                    return;
                                }
                                _Compra.ValidarDetallePeso = false;
                            }
                        }
                    }
                    // For example, lines of 50.00 and 30.00 whose weights match them give a weight
                    // total of 80.00. A purchase Total of 89.60 then prompts, but only if checking
                    // is still on.
                    if (TotalDetallePesoCompra != _Compra.Total)
                    {
                        if (_Compra.ValidarDetallePeso)
                        {
                            if (MessageBox.Show("[COMPRA]  Total de detalle de peso no coincide con total de la compra. ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                            {
                                return;
                            }
                            _Compra.ValidarDetallePeso = false;
                        }
                    }
                }

                // Every branch here passes the current state of the retention checkbox.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                }
                else
                {
                    if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                    {
                        _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                    }
                    else
                    {
                        _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                    }
                }

                _Compra.AsignarAprobar(chkAutorizar.Checked);

                // Form values are copied into _Compra only after all checks have passed. Convert
                // calls on empty combos or non-numeric text throw, and the outer catch reports
                // them.
                _Compra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue));
                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                _Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));
                _Compra.AsignarDetallePesoProducto(true);

                _Compra.AsignarConcepto(txtConcepto.Text);
                _Compra.AsignarNotas(txtNotas.Text);
                _Compra.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                _Compra.AsignarNumeracionManual(chkNumeracionManual.Checked);
                _Compra.AsignarMontoNoRetenible(Convert.ToDecimal(txtMontoNoRetenible.Text));
                _Compra.AsignarTipoSujetaRetencion(cboTipoCompraSujetaRetencion.Text);
                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                _Compra.AsignarRetencionRentaMontoCero(chkRetencionRentaMontoCero.Checked);

                _Compra.AsignarCompraElectronica(chkElectronica.Checked);

                // Procesar runs before the certification notices and the payment dialog, so both
                // work on the processed purchase.
                _Compra.Procesar();

                // Applies only to purchases whose Gasto is "N" and only when the XML file is in
                // the current working directory. Type, codes and message are read under the
                // company identification, with the given defaults.
                if (_Compra.Gasto.ToUpper().Equals("N") && System.IO.File.Exists("MensajeCertificacionCompra.xml"))
                {
                    #region Certificación

                    Ixmezo.Configuracion.Xml MensajeCertificacionCompra = new Ixmezo.Configuracion.Xml("MensajeCertificacionCompra.xml");
                    string tipo = MensajeCertificacionCompra.GetValue(Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                    string codigo = MensajeCertificacionCompra.GetValue(Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                    string mensaje = MensajeCertificacionCompra.GetValue(Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");
                    // Codes are separated by ';' and trimmed before comparison; for example "001;
                    // 003" yields "001" and "003".
                    string[] Codigos = codigo.Split(';');

                    var DatosCertificaciones = Negocio.Sistema.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_Compra.TerceroProveedor.TerceroProveedorId);

                    for (int i = 0; i < Codigos.Length; i++)
                    {
                        foreach (var itemCertificaciones in DatosCertificaciones)
                        {
                            if (Codigos[i].Trim().Equals(itemCertificaciones.Codigo) && !string.IsNullOrEmpty(mensaje))
                            {
                                // Each match adds to the front of the same message, so two matches
                                // A then B give "[B] [A] Certificación de proveedor".
                                mensaje = "[" + itemCertificaciones.Nombre + "] " + mensaje;
                                if (tipo.ToUpper().Equals("ADVERTENCIA"))
                                {
                                    Mensaje.EnviarAdvertencia(mensaje);
                                    MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                // An ERROR type stops the save here, while ADVERTENCIA only warns.
                                // Any other type value shows nothing.
                                if (tipo.ToUpper().Equals("ERROR"))
                                {
                                    Mensaje.EnviarError(mensaje);
                                    MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                    }
                    #endregion
                }

                #region Pago
                // The payment dialog works on the same _Compra. Closing it without OkReturn exits
                // without saving and leaves Cancel false.
                frmEdicionMetodosPagoCompraNoDeducible _frmEdicionFormasPago = new frmEdicionMetodosPagoCompraNoDeducible(_Compra);
                _frmEdicionFormasPago.ShowDialog();

                if (_frmEdicionFormasPago.OkReturn)
                {
                    // Syncs the checkbox with the zero-amount income retention flag that the
                    // payment dialog may have changed.
                    if (_Compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                    {
                        chkRetencionRentaMontoCero.Checked = true;
                    }
                    else
                    {
                        chkRetencionRentaMontoCero.Checked = false;
                    }

                    if (MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "No")
                    {
                        Cancel = true;
                        return;
                    }
                }
                else
                {
                    return;
                }
                #endregion

                // Concept and date are written straight to the properties again just before
                // saving.
                _Compra.Concepto = txtConcepto.Text;
                _Compra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);



                // This global flag keeps the checkbox value after a successful save. The catch
                // block sets it back to true.
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;



                // The id returned by the business layer is stored on _Compra and used by all four
                // print calls below, in this order.
                _Compra.CompraId = Negocio.Compras.Compras.Get().Guardar(_Compra.Modo, _Compra);
                _Compra.AsignarConfirmada(false);

                ImprimirCompra(_Compra.CompraId);
                ImprimirRetencion(_Compra.CompraId);
                ImprimirEgreso(_Compra.CompraId);
                ImprimirCheque(_Compra.CompraId);

                // Resets identification checking and clears the form for the next purchase.
                Variables.ValidarIdentificacion = true;
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        /// <summary>
        /// Prints the extra ticket only when its parameter is "S" in any case. Any failure is
        /// replaced by a generic printing error message.
        /// </summary>
        private void ImprimirTicketAdicional(int compraId)
        {
            try
            {
                if (Variables.Parametros.Impresion_Ticket_Adicional_Compra_Productos.ToUpper().Equals("S"))
                {
                    new frmImpresionComprobante(74, compraId).ShowDialog();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

/*
 * Drives the purchase-edit form: it resets or loads the header held in _Compra, checks the
 * supplier's group and purchase allowance, steers keyboard movement through the detail and product
 * grids, shows totals and saves the purchase. ConfigurarCampos(0) clears the form for a new entry
 * and ConfigurarCampos(1) fills it from a loaded purchase; both end by calling ConsultarDetalle
 * and MostrarTotal. Guardar validates the header, compares weight details with line and purchase
 * totals, copies control values into _Compra and calls Procesar. It then runs an optional
 * supplier-certification check, opens the payment-methods dialog, asks for confirmation, persists,
 * prints four documents and resets through ConfigurarCampos(0). The methods share _Compra,
 * _BindingSource and _Productos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Microsoft.Reporting.WinForms;
using SpreadsheetLight;
using System.Media;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Mensajes;
using Ixmezo.Configuracion;
using Ixmezo.Winforms.Controles;
using DetallePesoCompra = Ixmezo.Entidades.DetallePesoCompra;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecio : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Mode 0 blanks the form for a new purchase and mode 1 copies the loaded _Compra into the
        /// controls; any other value changes nothing. The two branches are separate ifs, but only
        /// one can match a given value. An exception in either branch is caught at the end and
        /// shown in a message box.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // The purchase is cleared and its supplier reset to 0 before the controls are
                    // blanked, so ConsultarDetalle and MostrarTotal below show an empty purchase.
                    _Compra.Limpiar();
                    _Compra.TerceroId = 0;
                    _Compra.Limpiar(0x14);
                    this.txtSerie.Text = "001001";
                    this.txtNumero.Text = "0";
                    this.txtIdentificacion.Text = null;
                    this.txtNombreProveedor.Text = null;
                    this.txtConcepto.Text = null;
                    this.txtDescuentoGravados.Text = "0.00";
                    this.txtDescuentoNoGravados.Text = "0.00";
                    this.txtDescuentoExcentos.Text = "0.00";
                    this.txtMiscelaneos.Text = "0.00";
                    this.txtNotas.Text = null;
                    this.ConsultarDetalle();
                    this.MostrarTotal();
                    // In Nuevo mode the cursor starts at the supplier identification; in any other
                    // mode it starts at the document number.
                    if (_Compra.Modo == Ixmezo.Negocio.Sistema.Modo.Nuevo)
                    {
                        this.txtIdentificacion.Focus();
                    }
                    else
                    {
                        this.txtNumero.Focus();
                    }
                    // Calls the emission-point handler directly with null event arguments, so
                    // whatever it sets runs as though the user had picked the current point.
                    this.cboPuntosEmision_SelectedIndexChanged(this, null);
                }
                if (orden.Equals(1))
                {
                    this.cboPuntosEmision.SelectedValue = _Compra.PuntoEmisionId;
                    this.txtFechaEmision.Text = _Compra.FechaEmision.ToShortDateString();
                    this.txtIdentificacion.Text = _Compra.Tercero.Identificacion;
                    this.txtNombreProveedor.Text = _Compra.Tercero.Nombre;
                    this.txtNumero.Text = _Compra.Numero.ToString();
                    this.txtConcepto.Text = _Compra.Concepto;
                    this.cboFormasPago.SelectedValue = _Compra.FormaPagoId;
                    this.txtImpuesto.Text = _Compra.IVA.ToString();
                    this.txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                    this.txtNotas.Text = _Compra.Notas;
                    // Only the first group returned for the supplier is used below; an empty list
                    // means the supplier has no group.
                    List<GrupoTercero> grupoTercero = TercerosPorGrupoTercero.Get().ConsultarPorTercero(_Compra.Tercero.TerceroId);
                    string grupoTerceroNombre = "";
                    if (grupoTercero.Count > 0)
                    {
                        grupoTerceroNombre = grupoTercero[0].Nombre;
                    }
                    // Builds the type text in parentheses; with a group, the label becomes, for
                    // example, "[Group A] (Type B)", and without one it is "(Type B)".
                    string tiposProveedor = "(" + TiposProveedor.Get().Consultar(_Compra.TerceroProveedor.TipoProveedorId)[0].Nombre+ ")";
                    if (grupoTercero.Count > 0)
                    {
                        this.lblTipoProveedor.Text = "[" + grupoTerceroNombre + "] "   + tiposProveedor;                        
                    }
                    else
                    {
                        this.lblTipoProveedor.Text = tiposProveedor;
                    }

                    // These three type ids make the label red. The colour can still be replaced
                    // below: green for an active group or when group management is off.
                    if ((_Compra.TerceroProveedor.TipoProveedorId == 96 || _Compra.TerceroProveedor.TipoProveedorId == 97) || _Compra.TerceroProveedor.TipoProveedorId == 99)
                    {
                        this.lblTipoProveedor.ForeColor = Color.Red;
                    }
                    else
                    {
                        this.lblTipoProveedor.ForeColor = SystemColors.ControlDarkDark;
                    }

                    // With group management set to "S" (compared case-insensitively), the
                    // purchase's group is first reset to 0. It is then set only when the
                    // supplier's first group is active, so an inactive or missing group leaves it
                    // at 0.
                    if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                    {
                        _Compra.AsignarGrupoTercero(0);
                        if (grupoTercero.Count > 0)
                        {

                            // Any Activo value other than "N", including an empty one, counts as
                            // active.
                            if (!grupoTercero[0].Activo.ToUpper().Equals("N"))
                            {
                                _Compra.AsignarGrupoTercero(grupoTercero[0].GrupoTerceroId);

                                //grupos de proveedores activos
                                this.lblTipoProveedor.ForeColor = Color.Green;

                                // The surcharge box is reset to 0.00 only when manual surcharge
                                // and group surcharge are both "S". It and chkPremio are then
                                // enabled only if the group allows a purchase surcharge.
                                if (Variables.Parametros.Gestionar_Manualmente_Monto_Recargo_Compra.ToUpper().Equals("S"))
                                {
                                    if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                    {
                                        this.txtRecargo.Text = "0.00";                                      
                                        if (grupoTercero[0].RecargoCompra.ToUpper().Equals("S"))
                                        {
                                            this.txtRecargo.Enabled = true;
                                            this.chkPremio.Enabled = true;
                                        }
                                        else
                                        {
                                            this.txtRecargo.Enabled = false;
                                            this.chkPremio.Enabled = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // An inactive group turns the label red and shows an error, but
                                // the load goes on; nothing here stops a later save.
                                this.lblTipoProveedor.ForeColor = Color.Red;
                                //grupos de proveedores inactivos
                                if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                                {
                                    this.txtRecargo.Enabled = false;                                  
                                    this.chkPremio.Enabled = false;
                                }
                                MessageBox.Show("El grupo de proveedores [" + grupoTercero[0].Nombre + "] se encuentra inactivo y no se le puede realizar compras al proveedor seleccionado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {

                            // Without a group, the surcharge box and chkPremio are disabled when
                            // group surcharges are managed.
                            if (Variables.Parametros.Gestionar_Recargo_Grupos_Terceros_Compra.ToUpper().Equals("S"))
                            {
                                this.txtRecargo.Enabled = false;                               
                                this.chkPremio.Enabled = false;
                            }

                            if (Variables.Parametros.Validar_Tercero_RFA_Compra.Equals("S"))
                            {
                                // Only the first 10 characters of the identification are matched;
                                // a shorter identification is matched whole.
                                if (Terceros.Get().ConsultarRFAPorIdentificacion(_Compra.Tercero.Identificacion.Substring(0, Math.Min(10, _Compra.Tercero.Identificacion.Length))) > 0)
                                {
                                    MessageBox.Show("El proveedor pertenece al grupo de Proveedores RFA pero no está agrupado en el sistema.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    
                                }
                            }

                            // This error appears only when groups are not optional ("N"); with any
                            // other value a supplier without a group is accepted silently.
                            if (Variables.Parametros.Gestionar_Grupos_Terceros_Compra_Opcional.ToUpper().Equals("N"))
                            {
                                MessageBox.Show("El actual proveedor no esta relacionado a ningún grupo de proveedores.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            
                        }
                    }
                    else
                    {
                        // When groups are not managed the label is always green, replacing the red
                        // set above for the three type ids.
                        this.lblTipoProveedor.ForeColor = Color.Green;
                    }

                    string cupo = string.Empty;
                    // A failure in the allowance check is shown but does not stop the load; cupo
                    // stays empty and no allowance text is added.
                    try
                    {
                        cupo = Ixmezo.Negocio.Compras.Compras.Get().VerificarCupoCompra(_Compra);
                    }
                    catch (Exception exception2)
                    {
                        MessageBox.Show(exception2.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // A non-empty allowance result is appended to the label, for example "(Type B)
                    // [Cupo]500".
                    if (!string.IsNullOrEmpty(cupo))
                    {
                        this.lblTipoProveedor.Text = this.lblTipoProveedor.Text + " [Cupo]" + cupo;
                    }

                    // Writing the allowance into txtNotas replaces the notes loaded from
                    // _Compra.Notas above. The monthly setting shows the text from
                    // VerificarCupoCompra; otherwise _Compra.CupoDisponible is shown.
                    if (Variables.Parametros.Calcular_Cupo_Maximo_Compra_Proveedor.Equals("S"))
                    {
                        if (Variables.Parametros.Calcular_Cupo_Mensual_Maximo_Compra_Proveedor.Equals("S"))
                        {
                            this.txtNotas.Text = "Cupo de compra: " + cupo;
                        }
                        else
                        {
                            this.txtNotas.Text = "Cupo de compra disponible: " + _Compra.CupoDisponible.ToString();
                        }                        
                    }

                    // The detail is reloaded after the group and allowance steps, so the grid
                    // reflects any changes made to _Compra above.
                    this.ConsultarDetalle();

                    // The surcharge shown comes from the product of the first detail line and
                    // replaces the 0.00 that the group branch may have set.
                    List<Producto> cs = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(_Compra.Detalle[0].ProductoId);

                    this.txtRecargo.Text = cs[0].MontoRecargoCompra.ToString();

                    this.MostrarTotal();
                    // ResetBindings(false) makes the bound grid re-read its values without
                    // rebuilding its columns.
                    this._BindingSource.ResetBindings(false);
                }
            }
            catch (Exception exception3)
            {
                MessageBox.Show(exception3.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
        /// <summary>
        /// Shows the tax percentage taken from the parameters; for example, 12 gives "Gravados:
        /// 12%". A failure is only shown in a message box.
        /// </summary>
        private void SettingPieCompra()
        {
            try
            {
                this.lblGravados.Text = "Gravados: " + Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + "%";
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter sets SuppressKeyPress so the grid does not move down a row on its own;
        /// SettingCursorDetalle(2) chooses the next cell instead. F2 clears the detail entry. F5 is
        /// compared with the full KeyData, so it fires only without modifier keys. After editing
        /// series, the bindings are refreshed and focus returns to the grid.
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    this.SettingCursorDetalle(2);
                }
                if (e.KeyCode == Keys.F2)
                {
                    this.LimpiarDetalle();
                }
                else
                {
                    if (e.KeyData.Equals(Keys.F5))
                    {
                        this.EditarSeriesProducto();
                        this._BindingSource.ResetBindings(false);
                        this.grdDetalle.Select();
                    }
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Compares the full KeyData, so keys pressed with Shift, Ctrl or Alt match no case and are
        /// ignored. Enter closes the product panel and passes AsignarProducto the _Productos item
        /// at the current grid row's index, which relies on the list and the grid rows being in the
        /// same order. Tab and Escape both close the panel without choosing a product and return
        /// focus to the detail grid.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                switch (e.KeyData)
                {
                    case Keys.Return:
                        {
                            this.pnlproductos.Visible = false;
                            this.AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
                            break;
                        }
                    case Keys.Tab:
                        {
                            this.pnlproductos.Visible = false;
                            this.grdDetalle.Focus();
                            break;
                        }
                    case Keys.Escape:
                        {
                            this.pnlproductos.Visible = false;
                            this.grdDetalle.Focus();
                            break;
                        }
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Order 1 jumps to the unit-price cell of the current row and order 3 to the code cell.
        /// Order 2 advances along the row: quantity goes to price, price goes to discount, and any
        /// other column sends focus out of the grid to txtReferencia. Column names are compared in
        /// lower case here, but cells are looked up by name.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                if (Orden == 1)
                {
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                }
                if (Orden == 2)
                {
                    if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                    }
                    else
                    {
                        if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                        {
                            this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcPorcentajeDescuento"];
                        }
                        else
                        {
                            this.txtReferencia.Focus();
                        }
                    }
                }
                if (Orden == 3)
                {
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grccodigo"];
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The amounts are read between DesctivarCalculoTotal and ActivarCalculoTotal. Only the
        /// three base amounts are rounded to two decimals, away from zero (10.125 shows as 10.13);
        /// the discounts, subtotal, tax, miscellaneous amount and total are shown as stored. The
        /// total is also sent to the display through Mensaje.EnviarDisplay.
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                this._Compra.DesctivarCalculoTotal();
                this.txtGravados.Text = Math.Round(this._Compra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtNoGravados.Text = Math.Round(this._Compra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                this.txtExcentos.Text = Math.Round(this._Compra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();

                this.txtDescuentoGravados.Text = this._Compra.DescuentoGravados.ToString();
                this.txtDescuentoNoGravados.Text = this._Compra.DescuentoNoGravados.ToString();
                this.txtDescuentoExcentos.Text = this._Compra.DescuentoExcentos.ToString();

                this.txtDescuento.Text = this._Compra.Descuento.ToString();
                this.txtSubtotal.Text = this._Compra.Subtotal.ToString();
                this.txtImpuesto.Text = this._Compra.IVA.ToString();
                this.txtMiscelaneos.Text = this._Compra.Miscelaneos.ToString();
                this.txtTotal.Text = this._Compra.Total.ToString();
                this._Compra.ActivarCalculoTotal();
                Mensaje.EnviarDisplay(_Compra.Total.ToString());
            }
            catch (Exception exception1)
            {
                // The exception is rethrown with only its message, so the caller's catch shows it,
                // but the original stack trace is not kept.
                throw new Exception(exception1.Message);
            }
        }

        /// <summary>
        /// Runs in this order: field checks, weight-detail checks, copying the controls into
        /// _Compra, Procesar, the certification check, the payment dialog, confirmation,
        /// persistence, printing and reset. Each early return leaves the purchase unsaved. Cancel
        /// is set true only when the user declines the final confirmation.
        /// </summary>
        private void Guardar()
        {
            try
            {
                int FormaPagoId = 0;
                this.Cancel = false;
                string Resultado = null;
                if (string.IsNullOrEmpty(this.txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtFechaEmision.Focus();
                    return;
                }
                // Convert.ToDateTime parses the text with the current culture; text that cannot be
                // parsed throws and reaches the outer catch.
                System.DateTime dtmFecha = Convert.ToDateTime(txtFechaEmision.Text);

                // A future emission date does not block the save: the user is only asked, and
                // answering No returns focus to the date box.
                if (dtmFecha > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                {
                    Resultado = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (Resultado == "No")
                    {
                        this.txtFechaEmision.Focus();
                        return;
                    }
                }

                // With no warehouse selected, the existing _Compra.BodegaId is kept and checked as
                // it is; a value of 0 or less stops the save.
                if (this.cboBodegas.SelectedIndex >= 0)
                {
                    this._Compra.BodegaId = Convert.ToInt32(this.cboBodegas.SelectedValue.ToString());
                }
                if (this._Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboBodegas.Focus();
                    return;
                }
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    // This local payment-method id is used only for the check below; _Compra
                    // receives the combo value later through AsignarFormaPago.
                    FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
                }
                if (FormaPagoId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboFormasPago.Focus();
                    return;
                }
                if (this.cboTiposCompra.SelectedIndex >= 0)
                {
                    this._Compra.TipoCompraId = Convert.ToInt32(this.cboTiposCompra.SelectedValue.ToString());
                }
                if (this._Compra.TipoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboTiposCompra.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtFechaEmision.Focus();
                    return;
                }
                // The supplier is checked through _Compra.TerceroId, not the text boxes, so a
                // typed name without a loaded supplier still fails.
                if (this._Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtNombreProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtConcepto.Focus();
                    return;
                }

                
                // For each selected line, the weight-detail totals are summed and compared with
                // the line total; for example, weights of 40 and 60 match a line total of 100,
                // while 90 prompts. Accepting a mismatch clears ValidarDetallePeso, but later
                // lines are still compared and can prompt again. The check against the whole
                // purchase total is skipped once the flag is cleared.
                _Compra.AsignarValidarDetallePeso(true);

                if (_Compra.ValidarDetallePeso == true)
                {                    

                    decimal pesoTotalDetallePesoItem = 0.00m;
                    decimal pesoTotalDetallePeso = 0.00m;

                    foreach (DetalleCompraEdicion dc in _Compra.Detalle)
                    {

                        if (dc.Seleccionado)
                        {


                            // The per-line sum restarts for each selected line; the running total
                            // across lines is kept in pesoTotalDetallePeso.
                            pesoTotalDetallePesoItem = 00.00M;

                            foreach (DetallePesoCompra dpc in dc.DetallePesoCompra)
                            {
                                pesoTotalDetallePesoItem = pesoTotalDetallePesoItem + dpc.Total;
                            }

                            pesoTotalDetallePeso = pesoTotalDetallePeso + pesoTotalDetallePesoItem;

                            if (pesoTotalDetallePesoItem != dc.Total)
                            {
                                Resultado = MessageBox.Show("[COMPRA] " + dc.Producto.Codigo + "-" + dc.Producto.Nombre + System.Environment.NewLine + "Total de detalle de peso no coincide con total de detalle de la compra.  ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                                if (Resultado == "No")
                                {
                                    return;
                                }
                                _Compra.ValidarDetallePeso = false;
                            }
                        }
                    }

                    // Compares the summed weights of selected lines with the purchase total;
                    // answering Yes clears the flag.
                    if (pesoTotalDetallePeso != this._Compra.Total && _Compra.ValidarDetallePeso == true)
                    {
                        Resultado = MessageBox.Show("[COMPRA]  Total de detalle de peso no coincide con total de la compra. ¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                        if (Resultado == "No")
                        {
                            return;
                        }

                        _Compra.ValidarDetallePeso = false;
                    }

                }


                // Sales-note documents follow the retention checkbox. Other documents always save
                // a retention unless Emitir_Retenciones is "N", in which case the checkbox
                // decides.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                }
                else
                {
                    if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                    {
                        _Compra.AsignarGuardarRetencion(true);
                    }
                    else
                    {
                        _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                    }
                    
                }
                
                // Every header value is copied from the controls into _Compra before Procesar, so
                // Procesar works on what the form currently shows.
                this._Compra.AsignarPuntoEmision(Convert.ToInt32(this.cboPuntosEmision.SelectedValue));
                this._Compra.AsignarFechaEmision(Convert.ToDateTime(this.txtFechaEmision.Text));
                this._Compra.AsignarFormaPago(Convert.ToInt32(this.cboFormasPago.SelectedValue));
                this._Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                this._Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(this.cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));
                this._Compra.AsignarDetallePesoProducto(true);
                this._Compra.AsignarConcepto(this.txtConcepto.Text);
                this._Compra.AsignarNotas(this.txtNotas.Text);
                this._Compra.AsignarNumero(this.txtSerie.Text, Convert.ToInt32(this.txtNumero.Text));
                this._Compra.AsignarNumeracionManual(this.chkNumeracionManual.Checked);
                this._Compra.AsignarTipoSujetaRetencion(this.cboTipoCompraSujetaRetencion.Text);
                this._Compra.AsignarCompraSujetaRetencion(this.chkCompraSujetaRetencion.Checked);                
                this._Compra.AsignarRetencionRentaMontoCero(this.chkRetencionRentaMontoCero.Checked);                
                this._Compra.AsignarCompraElectronica(this.chkElectronica.Checked);
                // The certification block below and the payment dialog read _Compra after Procesar
                // has run.
                this._Compra.Procesar();

                // The certification check runs only when _Compra.Gasto is "N" and
                // MensajeCertificacionCompra.xml exists in the working directory. Type, codes and
                // message are read under the company identification, with built-in defaults when
                // missing. Codes are split on ';' and trimmed before being compared with the
                // supplier's certification codes.
                if (_Compra.Gasto.ToUpper().Equals("N"))
                {
                    if (System.IO.File.Exists("MensajeCertificacionCompra.xml"))
                    {
                        Ixmezo.Configuracion.Xml xml = new Ixmezo.Configuracion.Xml("MensajeCertificacionCompra.xml");

                        string advertenciaError = xml.GetValue(Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                        string codigoCertificacion = xml.GetValue(Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                        string mensaje = xml.GetValue(Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");
                        string[] parametrosCertificacion = codigoCertificacion.Split(';');

                        List<Certificacion> lstCertificacion = CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_Compra.TerceroProveedor.TerceroProveedorId);

                        for (int i = 0; i < parametrosCertificacion.Length; i += 1)
                        {
                            foreach (Certificacion certificacion in lstCertificacion)
                            {
                                if (parametrosCertificacion[i].Trim().Equals(certificacion.Codigo))
                                {
                                    if (!string.IsNullOrEmpty(mensaje))
                                    {
                                        // The message is reassigned, so prefixes add up over
                                        // matches: codes A then B yield "[B] [A] message". ERROR
                                        // shows it and stops the save before the payment dialog.
                                        // ADVERTENCIA only warns, and any other type shows
                                        // nothing.
                                        mensaje = "[" + certificacion.Nombre + "] " + mensaje;

                                        if (advertenciaError.ToUpper().Equals("ADVERTENCIA"))
                                        {
                                            Mensaje.EnviarAdvertencia(mensaje);
                                            MessageBox.Show(mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }

                                        if (advertenciaError.ToUpper().Equals("ERROR"))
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
                
                // Closing the payment dialog without OkReturn ends the save without setting
                // Cancel.
                frmEdicionMetodosPagoCompra formato = new frmEdicionMetodosPagoCompra(_Compra);
                formato.ShowDialog();
                if (formato.OkReturn)
                {
                   

                    // The dialog can change the zero-amount income retention flag, so the checkbox
                    // is synchronized from _Compra.Retencion.
                    if (_Compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                    {
                        this.chkRetencionRentaMontoCero.Checked = true;
                    }
                    else
                    {
                        this.chkRetencionRentaMontoCero.Checked = false;
                    }

                    Resultado = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (Resultado == "No")
                    {
                        this.Cancel = true;
                        return;
                    }
                }
                else
                {
                    return;
                }                

                // Concept and date are written directly to the properties once more before
                // persistence.
                this._Compra.Concepto = this.txtConcepto.Text;
                this._Compra.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                // The id returned by the business layer is stored in CompraId and passed to each
                // print call below.
                this._Compra.CompraId = Ixmezo.Negocio.Compras.Compras.Get().Guardar(this._Compra.Modo, this._Compra);
                this._Compra.AsignarConfirmada(false);
                // The purchase, retention, disbursement and cheque are printed in this order after
                // saving.
                this.ImprimirCompra(_Compra.CompraId);         
                this.ImprimirRetencion(_Compra.CompraId);
                this.ImprimirEgreso(_Compra.CompraId);
                this.ImprimirCheque(_Compra.CompraId);
                Variables.ValidarIdentificacion = true;
                // A successful save ends with the form reset for a new purchase.
                ConfigurarCampos(0);
            }            
            catch (Exception exception1)
            {
                // Any exception raised during the save is shown in a message box.
                MessageBox.Show(exception1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

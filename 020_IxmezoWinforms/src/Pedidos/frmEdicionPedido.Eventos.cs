/*
 * Holds the order-editing form's methods and event handlers for clearing, defaulting or loading
 * the fields, and for checking and saving the order, optionally with a sale, then printing both.
 * The form works on one shared order, _Pedido, which ConfigurarCampos fills from or writes to the
 * controls and Guardar reads back before saving. The flags GuardarFactura, IsDoubleClick, Editando
 * and RowsScrolling are fields that handlers here set and other code reads.
 * mnuGuardarFactura_Click must set GuardarFactura before it calls Guardar, and Guardar clears the
 * flag in its finally block. Most handlers show any exception in a message box instead of letting
 * it propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Negocio.Pedidos;
using Ixmezo.Reportes;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Sistema;
using System.Drawing;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Pedidos
{
    public partial class frmEdicionPedido : Ixmezo.Winforms.Formularios.Edicion
    {
        #region "Metodos"
        /// <summary>
        /// orden picks the job: 0 clears the form to a blank order, 1 sets the default customer and
        /// salesperson, and 2 loads every field from the order already in _Pedido. Each value is
        /// tested separately, so any other number does nothing.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // The order object is cleared before the text boxes, so the detail and total
                    // calls below run after it is empty.
                    _Pedido.Limpiar();
                    // A new order starts at series 001001 and number 0, while txtNumero_KeyDown
                    // uses these two boxes to look up an existing order.
                    txtSerie.Text = "001001";
                    txtNumero.Text = "0";
                    txtCodigoTercero.Text = null;
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtCodigoVendedor.Text = null;
                    txtNombreVendedor.Text = null;
                    txtConcepto.Text = null;
                    txtReferencia.Text = null;
                    // Discount, ICE and miscellaneous read "0.00", but txtImpuesto is not reset in
                    // this branch.
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    this.txtNotas.Text = null;
                    ConfigurarClienteVendedor();
                    ConsultarDetalle();
                    MostrarTotal();
                    // In Insertar mode the cursor goes to the detail grid to enter lines, and in
                    // any other mode it goes to the number box to look up an order.
                    if (_Pedido.Modo.Equals(Modo.Insertar))
                    {
                        grdDetalle.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }
                if (orden.Equals(1))
                {
                    // Both ids are zeroed first so no earlier customer or salesperson is kept, and
                    // Guardar refuses to save while either one stays at zero.
                    _Pedido.TerceroId = 0;
                    _Pedido.VendedorId = 0;
                    // The customer comes from the default invoice customer code in the parameters,
                    // while the salesperson is looked up from whatever code is already in
                    // txtCodigoVendedor.
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    BuscarVendedor(txtCodigoVendedor.Text, 4, true);
                    ConsultarDetalle();
                }
                if (orden.Equals(2))
                {
                    // The loaded order's customer must still exist, and if the list comes back
                    // empty nothing is filled in and the method returns.
                    List<Tercero> objTercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(_Pedido.TerceroId);
                    if (objTercero.Count < 1)
                    {
                        MessageBox.Show("Tercero inexistente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    this.txtFechaEmision.Text = _Pedido.FechaEmision.ToShortDateString();
                    txtNumero.Text = _Pedido.Numero.ToString();
                    this.cboPuntosEmision.SelectedValue = _Pedido.PuntoEmisionId;
                    this.cboFormasPago.SelectedValue = _Pedido.FormaPagoId;
                    txtPorcentajeDescuento.Text = _Pedido.PorcentajeDescuento.ToString();
                    txtImpuesto.Text = _Pedido.IVA.ToString();
                    txtMiscelaneos.Text = _Pedido.Miscelaneos.ToString();
                    this.txtNotas.Text = _Pedido.Notas;
                    // The salesperson id is copied to a local before BuscarTercero runs, so the
                    // salesperson lookup uses the id the order was loaded with even if the
                    // customer lookup changes _Pedido.VendedorId.
                    int _VendedorId = _Pedido.VendedorId;
                    BuscarTercero(_Pedido.TerceroId.ToString(), 0);
                    BuscarVendedor(_VendedorId.ToString(), 0, true);
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) makes the bound controls reread their values, and false
                    // says only values changed, not the list's shape.
                    _BindingSource.ResetBindings(false);
                    this.grdDetalle.Refresh();
                    // The order's own payment form, price list, concept and reference, after
                    // BuscarTercero proposed the customer's.
                    cboFormasPago.SelectedValue = _Pedido.FormaPagoId;
                    cboListasVenta.SelectedValue = _Pedido.ListaVentaId;
                    txtConcepto.Text = _Pedido.Concepto;
                    txtReferencia.Text = _Pedido.Referencia;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the product name of the current detail row in the status label when that line is
        /// marked Seleccionado, and blanks the label otherwise. The grid row index is used straight
        /// as an index into _Pedido.Detalle, so grid rows and detail lines must be in the same
        /// order.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Pedido.Detalle.Count > 0 && grdDetalle.Rows.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    if (_Pedido.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _Pedido.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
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

        /// <summary>
        /// Copies the combos into the order and checks it step by step, and each failed check shows
        /// a message, focuses the control at fault and returns without saving. After that it may
        /// ask for delivery data, then saves, may build a sale, prints and resets the form for a
        /// new order. Cancel is true only when the user declines the save question.
        /// </summary>
        private void Guardar()
        {
            try
            {
                //声明变量
                string Opcion = null;
                //=====================================
                Cancel = false;
                // Totals are refreshed before any check runs.
                MostrarTotal();
                // In Consultar mode an existing order must be loaded, which means PedidoId is
                // above zero.
                if (_Pedido.Modo.Equals(Modo.Consultar))
                {
                    if (_Pedido.PedidoId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // The combo value goes into the order only when an item is selected, and otherwise
                // the id already on the order is what gets checked.
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    _Pedido.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
                }
                if (_Pedido.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboFormasPago.Focus();
                    return;
                }
                if (this.cboListasVenta.SelectedIndex >= 0)
                {
                    _Pedido.ListaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                }
                if (_Pedido.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboListasVenta.Focus();
                    return;
                }
                // This second pass also attaches the payment-form object, taken from _FormasPago
                // at the combo's selected index, so the list and the combo items must be in the
                // same order.
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    _Pedido.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
                    _Pedido.AsignarFormaPago(this._FormasPago[this.cboFormasPago.SelectedIndex]);
                    _Pedido.FormaPago = this._FormasPago[this.cboFormasPago.SelectedIndex];
                }
                if (string.IsNullOrEmpty(_Pedido.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboFormasPago.Focus();
                    return;
                }
                // The emission point and its warehouse come from _PuntosEmision at the combo
                // index, and the warehouse check below uses the result.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Pedido.PuntoEmisionId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Pedido.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                }
                if (_Pedido.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboPuntosEmision.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtFechaEmision.Focus();
                    return;
                }
                if (_Pedido.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNombreCliente.Focus();
                    return;
                }
                if (_Pedido.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtNombreVendedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.txtConcepto.Focus();
                    return;
                }
                // Header fields are copied only after every check has passed. Text that
                // Convert.ToDateTime cannot parse throws, and the catch reports it before anything
                // is saved.
                _Pedido.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                _Pedido.Concepto = txtConcepto.Text;
                _Pedido.Referencia = txtReferencia.Text;
                _Pedido.Notas = this.txtNotas.Text;

                // Only when this parameter is "S", in any case, the user must confirm delivery
                // data for the customer, and closing that window without OK stops the save. The
                // save question is asked only on this path.
                if (Variables.Parametros.Gestionar_Datos_Entrega_Pedido.ToUpper().Equals("S"))
                {
                    frmEdicionDatosEntregaPedido frm = new frmEdicionDatosEntregaPedido(_Pedido.TerceroId, _Pedido.DatosEntregaPedido);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        _Pedido.DatosEntregaPedido = (List<Ixmezo.Clases.DatosEntregaPedido>)frm.ValReturn;
                    }
                    else
                    {
                        MessageBox.Show("Proceso cancelado por el usuario...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Opcion = MessageBox.Show("¿Desea guardar este pedido?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    // The answer is compared as the DialogResult name, so "No" is the only reply
                    // that sets Cancel.
                    if (Opcion == "No")
                    {
                        Cancel = true;
                        return;
                    }
                }
                // The id the save returns is stored back on the order, and the sale, the printing
                // and the later lookups all use it.
                _Pedido.PedidoId = Ixmezo.Negocio.Pedidos.Pedidos.Get().Guardar(_Pedido);
                int _VentaId = 0;
                // GuardarFactura is true only when the save came through mnuGuardarFactura_Click.
                // The sale is built from the order just saved, put in insert mode and given the
                // current numbering before the payment window opens.
                if (GuardarFactura)
                {
                    Ixmezo.Negocio.Ventas.Venta venta = new Ixmezo.Negocio.Ventas.Venta(6);
                    venta.GenerarDesdePedido(_Pedido.PedidoId);
                    venta.AsignarModo(Modo.Insertar);
                    // The numbering the sale takes at the order's emission point, which the payment
                    // window shows and checks, read as the conversion of a quote reads it.
                    NumeracionDocumento numeracion = Documentos.Get().ObtenerNumeracionSinActualizar(venta.DocumentoId, venta.PuntoEmisionId);
                    venta.Autorizacion = numeracion.Autorizacion;
                    venta.Serie = numeracion.Serie;
                    venta.Numero = numeracion.Numero;
                    Winforms.Ventas.frmEdicionMetodosPagoVenta frmMetodosPagoVenta = new Ventas.frmEdicionMetodosPagoVenta(venta);
                    frmMetodosPagoVenta.ShowDialog();
                    if (frmMetodosPagoVenta.OkReturn)
                    {
                        Opcion = MessageBox.Show("¿Desea convertir este pedido en venta?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                        // Any reply other than "No" saves the sale linked to the order, and
                        // _VentaId keeps the new sale's id.
                        if (Opcion != "No")
                        {
                            _VentaId = Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(venta, _Pedido.PedidoId);
                        }
                    }
                }
                // OkReturn is set once the order is saved, even if no sale was created or the sale
                // was declined.
                OkReturn = true;
                // The order is always printed after a save, but the sale is printed only when one
                // was saved and has a positive id.
                ImprimirPedido(_Pedido.PedidoId);
                if (_VentaId > 0)
                {
                    ImprimirVenta(_VentaId);
                }
                // The mode is set to Agregar rather than Insertar, so ConfigurarCampos(0) puts the
                // cursor on the number box and not on the grid.
                _Pedido.Modo = Modo.Agregar;
                ConfigurarCampos(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // GuardarFactura is cleared however the save ends (done, declined, refused or stopped
                // by a check), so the flag cannot carry over into a later plain save.
                GuardarFactura = false;
            }
        }

        /// <summary>
        /// Opens the print window for the order document with the given id. Any failure is replaced
        /// by a generic message and not rethrown, so Guardar still goes on to reset the form.
        /// </summary>
        private void ImprimirPedido(int pedidoId)
        {
            try
            {
                frmImpresionComprobante impresion = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.PEDIDOS_PEDIDO, pedidoId);
                impresion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Does the same as ImprimirPedido but for the sales invoice document and a sale id.
        /// </summary>
        private void ImprimirVenta(int ventaId)
        {
            try
            {
                frmImpresionComprobante impresion = new frmImpresionComprobante((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, ventaId);
                impresion.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// The flag has to be set before Guardar runs, because Guardar reads it after saving the
        /// order and clears it in finally.
        /// </summary>
        private void mnuGuardarFactura_Click(object sender, EventArgs e)
        {
            GuardarFactura = true;
            Guardar();
        }

        /// <summary>
        /// Pressing Enter in the number box looks up an order using the series box and the typed
        /// number.
        /// </summary>
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    // Convert.ToInt32 throws on empty or non-numeric text, and the catch
                    // reports it.
                    BuscarPedido(12, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the customer search window, and on OK passes the chosen value to BuscarTercero
        /// with mode 0, the mode ConfigurarCampos(2) uses with a customer id.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frmConsultaTercero = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarTercero(frmConsultaTercero.ValReturn.ToString(), 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The calendar opens at the current text, and the result goes back as a short date, the
        /// same format ConfigurarCampos(2) writes and Guardar parses.
        /// </summary>
        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaEmision.Text = Calendario.Get().Show(this.txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            this.SettingKeyDownDetalle(e);
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.ValidarEntradaCelda(e);
        }

        /// <summary>
        /// grdDetalle_MouseClick sets IsDoubleClick and grdDetalle_MouseUp clears it. An edit that
        /// begins while it is still set is cancelled and the flag cleared, so that click does not
        /// open the cell.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                // Editando stays true until grdDetalle_CellEndEdit. Starting an edit in the code
                // or name column, whose names are compared in lower case, calls LimpiarDetalle
                // first.
                Editando = true;
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            this.SettingKeyDownProductos(e);
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        /// <summary>
        /// Hides the product panel and assigns the product at the products grid's current row
        /// index, so grid rows must match _Productos in order. If no row is current, the exception
        /// is caught and shown.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                AsignarProducto(_Productos[this.grdProductos.CurrentRow.Index]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid reuses its editing controls, so the handler is removed before it is added
        /// again. Otherwise each edit would attach another copy of ValidarDigitoCelda.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(this.txtNombreCliente.Text, 3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaving the product panel hides it and gives focus back to the detail grid.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                this.pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the grid's new scroll position in RowsScrolling for other code to use.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// Header colours change while the grid has focus, and grdDetalle_Leave puts back the other
        /// pair of colours.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        /// <summary>
        /// This does the same as pnlProductos_Leave when focus leaves the products grid itself.
        /// </summary>
        private void grdProductos_Leave(object sender, EventArgs e)
        {
            this.pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        /// <summary>
        /// Enter looks up the salesperson by the typed name with mode 2, while
        /// txtCodigoVendedor_KeyDown uses the code with mode 1.
        /// </summary>
        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarVendedor(this.txtNombreVendedor.Text, 2, true);
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                BuscarVendedor(this.txtCodigoVendedor.Text, 1, true);
            }
        }

        /// <summary>
        /// Opens the salesperson search window, and on OK looks the salesperson up from the
        /// returned value with mode 0.
        /// </summary>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frmConsultaTercero = new frmConsultaTercero(0, null, TipoTercero.Vendedor);
                frmConsultaTercero.ShowDialog();
                if (frmConsultaTercero.OkReturn)
                {
                    BuscarVendedor(frmConsultaTercero.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The quantity column is read-only for lines whose GestionarSeries is "S" and editable for
        /// other values. When the value is null or empty, the column keeps whatever state the
        /// previous row left.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();
                if (_Pedido.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    if (!string.IsNullOrEmpty(_Pedido.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (_Pedido.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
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
        /// Handling this event replaces the grid's default error dialog with the application's
        /// message box.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Opens the new-customer form only when it reports Valid, and on OK looks up the new
        /// customer by the returned value with mode 0.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                frmEdicionTercero frmEdicionTercero = new frmEdicionTercero(Modo.Insertar, 0, TipoTercero.Cliente);
                if (frmEdicionTercero.Valid)
                {
                    frmEdicionTercero.ShowDialog();
                    if (frmEdicionTercero.OkReturn)
                    {
                        BuscarTercero(frmEdicionTercero.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter sends a Tab keystroke, which moves focus to the next control.
        /// </summary>
        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter looks up the customer by the text in txtIdentificacion with mode 2.
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A committed price-list choice is stored on the order, renames the price column header to
        /// the list's name, and re-queries the detail.
        /// </summary>
        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (this.cboListasVenta.SelectedIndex >= 0)
                {
                    _Pedido.ListaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                    grcPrecio.HeaderText = this.cboListasVenta.Text;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The combo's Tag serves as an on/off switch, and a Tag that is null or not a bool makes
        /// the cast throw, which the catch reports. When it is on, the numbering follows the
        /// selected emission point and the warehouse is taken from _PuntosEmision at the same index
        /// before the detail is re-queried.
        /// </summary>
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                if ((bool)this.cboPuntosEmision.Tag)
                {
                    ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString()));
                    _Pedido.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex].BodegaId;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}

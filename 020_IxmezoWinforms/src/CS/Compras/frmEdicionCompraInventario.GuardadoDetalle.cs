/*
 * Part of the purchase-inventory edit form that drives the detail grid, shows totals, saves the
 * purchase and prints the documents tied to it. A product picked in the products panel goes to
 * AsignarProducto, which clears the current row, fills it through _Compra, redraws the totals and
 * moves the cursor with SettingCursorDetalle. Edits to quantity, boxes, unit cost, box cost and
 * line discount each pass the current grid row index to _Compra and then call MostrarTotal.
 * Guardar checks the header fields, copies them into _Compra, runs its calculations, opens the
 * payment-method dialog, asks for confirmation, saves through the business layer, prints the
 * related documents and resets the form. Several methods first set the thread culture to es-PE
 * with day-first dates so that Convert.ToDateTime reads txtFechaEmision consistently.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;

using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Config;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Banco;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Configuracion;
using Ixmezo.Negocio.CuentasPorCobrar;
using Ixmezo.Negocio.CuentasPorPagar;
using Ixmezo.Negocio.Presupuesto;
using Ixmezo.Negocio.Addons;
using Ixmezo.Negocio.Feel;
using Ixmezo.Negocio.Inventario;

using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.CS.Compras;
using Ixmezo.Negocio.CS.Anexos;
using Ixmezo.Reportes;
using Ixmezo.Winforms.ControlesUsuario;
using Ixmezo.Clases;

namespace Ixmezo.Winforms.CS.Compras
{
    public partial class frmEdicionCompraInventario: Edicion
    {
        #region Funciones privadas

        #region Clases de configuracion

        /// <summary>
        /// Handles keys pressed in the products lookup panel. Every handled key hides the panel,
        /// and any key not listed is ignored.
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier keys, so Shift+Return or Ctrl+Tab match none of these
                // cases and do nothing.
                switch (e.KeyData)
                {
                    case Keys.Return:
                        this.pnlproductos.Visible = false;
                        // Uses the grid's current row index to pick from _Productos, so the list
                        // order must match the rows shown in grdProductos. If there is no current
                        // row, the exception is caught below and shown.
                        this.AsignarProducto(this._Productos[this.grdProductos.CurrentRow.Index]);
                        break;
                    // Tab and Escape behave the same way: they close the panel without choosing a
                    // product and return focus to the detail grid.
                    case Keys.Tab:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        break;
                    case Keys.Escape:
                        this.pnlproductos.Visible = false;
                        this.grdDetalle.Focus();
                        break;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Moves the current cell of grdDetalle to suit the step being taken. 1 goes to the
        /// quantity cell, 2 advances along the entry path, and 3 goes back to the code cell of the
        /// same row. Any other value leaves the cursor where it is.
        /// </summary>
        private void SettingCursorDetalle(int Orden)
        {
            try
            {
                if (Orden == 1)
                {
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }


                if (Orden == 2)
                {
                    // Column names are compared in lower case, so the case used in the designer
                    // does not affect which branch runs.
                    if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcCostoBulto"];
                    }
                    else if (this.grdDetalle.Columns[this.grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccostobulto"))
                    {
                        this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grcIVA"];
                    }
                    else

                    {
                        // From any column other than quantity or box cost, including IVA, the
                        // cursor goes to the code cell of the next row. On the last row this
                        // indexer throws, and the catch below shows the message. The full path is
                        // quantity, then box cost, then IVA, then the next row's code.
                        this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index + 1].Cells["grcCodigo"];
                    }

                    
                }

                // Unlike the other branches, the cell name here is written in lower case.
                if (Orden == 3)
                {
                    this.grdDetalle.CurrentCell = this.grdDetalle.Rows[this.grdDetalle.CurrentRow.Index].Cells["grccodigo"];
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Calculos

        /// <summary>
        /// Calcula los totales para mostrar en la pantalla
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                // Calculation of totals is switched off while the text boxes are filled and
                // switched back on afterwards. If a read throws, the rethrow below skips
                // ActivarCalculoTotal and calculation stays off.
                this._Compra.DesctivarCalculoTotal();

                // Only these three bases are rounded to two places, away from zero. For example,
                // 12.345 shows as 12.35, whereas banker's rounding would give 12.34.
                txtGravados.Text = Math.Round(this._Compra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(this._Compra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(this._Compra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                // Discounts, subtotal, IVA and total are shown with whatever precision _Compra
                // holds, using the current culture's number format.
                txtDescuentoGravados.Text = this._Compra.DescuentoGravados.ToString();
                txtDescuentoNoGravados.Text = this._Compra.DescuentoNoGravados.ToString();
                txtDescuentoExcentos.Text = this._Compra.DescuentoExcentos.ToString();
                txtDescuento.Text = this._Compra.Descuento.ToString();
                txtSubtotal.Text = this._Compra.Subtotal.ToString();
                txtImpuesto.Text = this._Compra.IVA.ToString();
                txtTotal.Text = this._Compra.Total.ToString();
                // Any error is rethrown with only its message, so the calling method's catch
                // decides how it is reported.
                this._Compra.ActivarCalculoTotal();
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

        }
        #endregion

        #region CrudCompra

        /// <summary>
        /// Validates and saves the purchase. Each early return leaves the screen data in place, and
        /// Cancel stays false except when the user declines the final confirmation.
        /// </summary>
        private void Guardar()
        {
            try
            {
                // The culture is set twice. The second CultureInfo turns on user overrides and
                // forces day-first date patterns, so the Convert.ToDateTime calls below read the
                // emission date as day/month/year.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo c = new System.Globalization.CultureInfo("es-PE", true);
                c.DateTimeFormat.DateSeparator = "/";
                c.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                c.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = c;
                System.Threading.Thread.CurrentThread.CurrentUICulture = c;

                int codigoCuenta = 0;
                FormaPago formapago = new FormaPago();

                // Cancel is reset here so that an earlier cancelled attempt does not carry over to
                // this one.
                this.Cancel = false;


                //Validaciones

                if (Convert.ToDateTime(txtFechaEmision.Text) > Negocio.Sistema.DateTime.Get().Fecha())
                {
                    // The DialogResult is compared by its enum name, and
                    // DialogResult.No.ToString() gives "No". A date later than the one returned by
                    // the business layer asks the user to confirm but does not block the save.
                    string Dialog_Result = System.Windows.Forms.MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (Dialog_Result == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }
                // In edit mode, a purchase must already have an id before it can be saved again.
                if (_Compra.Modo == Negocio.Sistema.Modo.Edicion && this._Compra.CompraId <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }


                // A selection in the combo overwrites BodegaId. With nothing selected, the value
                // already on _Compra is kept and checked by the next condition. The purchase type
                // below follows the same pattern.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    this._Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                }

                if (this._Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }

                if (cboFormasPago.SelectedIndex >= 0)
                {
                    formapago = this._FormasPago[cboFormasPago.SelectedIndex];
                }


                if (string.IsNullOrEmpty(this._Compra.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboTiposCompra.SelectedIndex >= 0)
                {
                    this._Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());

                }

                if (this._Compra.TipoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboTiposCompra.Focus();
                    return;
                }


                if (string.IsNullOrEmpty(this.txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this._Compra.TerceroId.ToString()))
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(this.txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                // From this point the form fields are copied into _Compra. Gasto is always "N" on
                // this inventory form.
                this._Compra.Concepto = txtConcepto.Text;
                this._Compra.Notas = txtNotas.Text;
                this._Compra.Gasto = "N";
                this._Compra.FechaEmision = Convert.ToDateTime(this.txtFechaEmision.Text);
                // These conversions throw if there is no point of issue or the number text is not
                // an integer. The exception reaches the catch at the end and shows its message.
                this._Compra.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue);
                this._Compra.Serie = txtSerie.Text;
                this._Compra.Numero = Convert.ToInt32(txtNumero.Text);
                _Compra.NumeracionManual = chkNumeracionManual.Checked;
                // The point of issue and payment method objects are taken from the lists using
                // each combo's SelectedIndex. With no selection, the index is -1 and the lookup
                // throws.
                _Compra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);

                _Compra.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);

                // The calculations run in this order before the payment dialog reads the purchase:
                // cash outflow, total, retention flag, retention detail, retention amount, then
                // balance.
                _Compra.CalcularEgresoCaja();
                _Compra.CalcularTotal();
                // For document 59, saving the retention depends on the parameter
                // Emitir_Comprobante_Retencion_Nota_Venta being "S", in any letter case. Every
                // other document always saves its retention.
                if (_Compra.DocumentoId == 59)
                {
                    if (_Parametros.Emitir_Comprobante_Retencion_Nota_Venta.ToUpper().Equals("S"))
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
                _Compra.CalcularDetalleRetencion();
                _Compra.CalcularRetencion();
                _Compra.CalcularSaldo();
                _Compra.RecibirProductos = true;

                

                // The payment-method dialog works on the same _Compra object. If it does not
                // report OkReturn, the method returns without saving and without setting Cancel.
                frmEdicionMetodosPagoCompra frmedicionmetodopago = new frmEdicionMetodosPagoCompra(this._Compra);
                frmedicionmetodopago.ShowDialog();

                //Si canceló en guardar cuenta metodopago entonces. no guardo compra
                if (frmedicionmetodopago.OkReturn)
                {
                    string DialogResult_ = System.Windows.Forms.MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (DialogResult_ == "No")
                    {
                        // Declining the confirmation marks Cancel and keeps the form as it is, so
                        // the user can keep editing.
                        this.Cancel = true;
                        return; //Sale de la función pero mantiene los datos en pantalla.
                    }
                }
                else
                {
                    return;
                }

                // Concept and emission date are read from the form again just before saving, after
                // the payment dialog has run.
                _Compra.Concepto = txtConcepto.Text;
                _Compra.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                // The business layer returns the saved id, which is stored on _Compra so that the
                // print helpers can look up the records linked to it.
                this._Compra.CompraId =  Negocio.CS.Compras.Compras.Get().Guardar(this._Compra.Modo, this._Compra);
                // Each print helper catches its own errors, so a failure to print one document
                // does not stop the others or undo the save.
                this.ImprimirCompra(this._Compra.CompraId);
                this.ImprimirRetencion(this._Compra.CompraId);
                this.ImprimirEgreso(this._Compra.CompraId);
                this.ImprimirCheque(this._Compra.CompraId);

                // Sets the thread culture again after saving and printing, with the same day-first
                // patterns but without the user-override flag used at the start.
                c = new System.Globalization.CultureInfo("es-PE");
                c.DateTimeFormat.DateSeparator = "/";
                c.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                c.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = c;
                System.Threading.Thread.CurrentThread.CurrentUICulture = c;

                // Called only after a successful save, with 0, to reset the form's fields.
                // Validation failures and cancellations return before this line.
                this.ConfigurarCampos(0);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the purchase voucher and its first journal entry. Any error is replaced by a
        /// generic message.
        /// </summary>
        private void ImprimirCompra(int compraId)
        {
            try
            {
                // Document 9 always prints its own voucher and skips both the parameter check and
                // the journal entry.
                if (_Compra.DocumentoId == 9)
                {
                    frmImpresionComprobante frmimpresioncomprobante = new frmImpresionComprobante(_Compra.DocumentoId, compraId);
                    frmimpresioncomprobante.ShowDialog();
                }
                else
                {
                    // For other documents, the voucher prints only when
                    // Imprimir_Documento_Compra_Inventario is "S". The journal entry lookup below
                    // runs either way.
                    if (Variables.Parametros.Imprimir_Documento_Compra_Inventario.ToUpper().Equals("S"))
                    {
                        frmImpresionComprobante frmimpresioncomprobante = new frmImpresionComprobante(_Compra.DocumentoId, compraId);
                        frmimpresioncomprobante.ShowDialog();
                    }

                    // Only the first journal entry linked to the purchase is printed, using
                    // document type 36.
                    List<LibroDiario> librodiario = LibroDiarioPorCompra.Get().ConsultarPorCompra(compraId);
                    if (librodiario.Count > 0)
                    {

                        frmImpresionComprobante frmimpresioncomprobante = new frmImpresionComprobante(36, librodiario[0].LibroDiarioId);
                        frmimpresioncomprobante.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints retention vouchers from two places: the first one linked directly to the
        /// purchase, and the first one recorded as a payment on the purchase's first account
        /// payable. Both can print for the same purchase.
        /// </summary>
        private void ImprimirRetencion(int compraId)
        {
            try 
	        {	        
                List<RetencionImpuesto> retenciones = RetencionImpuestoPorCompra.Get().ConsultarPorCompra(compraId);
                if (retenciones.Count > 0)
                {
                    frmImpresionComprobante frmimpresioncomprobante = new frmImpresionComprobante(48, retenciones[0].RetencionImpuestoId);
                    frmimpresioncomprobante.ShowDialog();
                }

                // The account payable lookup is done again here, separately from the one in
                // ImprimirEgreso.
                List<CuentaPorPagar> cuentasporpagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (cuentasporpagar.Count > 0)
                {
                    List<DetallePagosRetencionImpuestoCuentaPorPagar> pagosretenciones = PagosRetencionImpuestoCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasporpagar[0].CuentaPorPagarId);
                    if (pagosretenciones.Count > 0)
                    {
                        frmImpresionComprobante frmimpresioncomprobante = new frmImpresionComprobante(48, pagosretenciones[0].RetencionImpuestoId);
                        frmimpresioncomprobante.ShowDialog();
                    }
                }
	        }
	        catch (Exception)
	        {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
	        }
        }

        private void ImprimirEgreso(int compraId)
        {
            try
            {
                // Only the first account payable and its first cash-book payment are printed,
                // using document type 35. With no payable or no payment, nothing prints.
                List<CuentaPorPagar> cuentasporpagar = CuentasPorPagarPorCompra.Get().ConsultarPorCompra(compraId);
                if (cuentasporpagar.Count > 0)
                {
                    List<DetallePagosLibroCajaCuentaPorPagar> pagoslibroscaja = PagosLibroCajaCuentasPorPagar.Get().ConsultarPorCuentasPorPagar(cuentasporpagar[0].CuentaPorPagarId);
                    if (pagoslibroscaja.Count > 0)
                    {
                        frmImpresionComprobante frmimpresioncomprobante = new frmImpresionComprobante(35, pagoslibroscaja[0].LibroCajaId);
                        frmimpresioncomprobante.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Goes through the detail lines of the first cash-book entry linked to the purchase and
        /// prints a bank-book voucher for each line that qualifies.
        /// </summary>
        private void ImprimirCheque(int compraId)
        {
            try
            {
                List<LibroCaja> librocaja = LibroCajaPorCompra.Get().ConsultarPorCompra(compraId);
                if (librocaja.Count > 0)
                {
                    // Detail lines are read from the first cash-book entry only; any later entries
                    // are not looked at.
                    List<Ixmezo.Clases.DetalleLibroCaja> detallelibrocaja = Ixmezo.Negocio.Contabilidad.DetalleLibroCaja.Get().Consultar(librocaja[0].LibroCajaId);
                    foreach (Ixmezo.Clases.DetalleLibroCaja item in detallelibrocaja)
                    {
                        // Only lines whose MetodoPagoId is 2 are looked up in the bank book, and
                        // for each of them only the first bank entry prints, using type 13.
                        if (item.MetodoPagoId == 2)
                        {
                            // The inner try keeps the loop going: if one line fails, its error is
                            // shown and the remaining lines are still processed.
                            try
                            {
                                List<LibroBanco> librobanco = LibroBancoPorDetalleLibroCaja.Get().ConsultarPorLibroCaja(item.DetalleLibroCajaId);
                                if (librobanco.Count > 0)
                                {
                                    frmImpresionComprobante frmimpresioncomprobante = new frmImpresionComprobante(13, librobanco[0].LibroBancoId);
                                    frmimpresioncomprobante.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #endregion

        #region CalculoCompra

        /// <summary>
        /// Limpia la línea actual del detalle.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                // The row index is taken from the grid's current row, so grid rows must line up
                // with the indexes in _Compra's detail.
                this._Compra.LimpiarDetalle(this.grdDetalle.CurrentRow.Index);
                this.grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna los datos del producto de acuerdo a los datos del producto.
        /// </summary>
        private void AsignarProducto(Ixmezo.Clases.Productos producto)
        {
            try
            {
                // The culture is set before the emission date text is converted for the product
                // assignment.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo c = new System.Globalization.CultureInfo("es-PE");
                c.DateTimeFormat.DateSeparator = "/";
                c.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                c.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = c;
                System.Threading.Thread.CurrentThread.CurrentUICulture = c;


                // The current row is cleared first so that nothing from a previous product stays
                // when the new one is assigned. LimpiarDetalle reports its own errors and does not
                // stop this method.
                LimpiarDetalle();
                // The product is assigned at the current row together with the emission date
                // parsed from the form, and _Compra fills in the line's values.
                this._Compra.AsignarProducto(this.grdDetalle.CurrentRow.Index, Convert.ToDateTime(this.txtFechaEmision.Text),  producto);
                this.MostrarTotal();
                // Passing false tells the binding source that only values changed, not the schema,
                // so the grid reloads the values for the new product.
                this._BindingSource.ResetBindings(false);
                this.grdDetalle.Select();
                // Products that manage series lock the quantity column. Because this is the shared
                // column object, the setting applies to every row until the next product is
                // assigned.
                if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                {
                    grcCantidad.ReadOnly = true;
                }
                else
                {
                    grcCantidad.ReadOnly = false;
                }
                // Leaves the cursor on the quantity cell of the row just filled.
                this.SettingCursorDetalle(1);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Asigna la cantidad a editar al detalle.
        /// </summary>
        private bool AsignarCantidad(decimal cantidad)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo c = new System.Globalization.CultureInfo("es-PE");
                c.DateTimeFormat.DateSeparator = "/";
                c.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                c.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = c;
                System.Threading.Thread.CurrentThread.CurrentUICulture = c;

                bool Valor = true;
                // The result comes from _Compra, so the caller can reject the edit when the
                // business layer refuses the quantity. The totals are refreshed either way.
                Valor = _Compra.AsignarCantidad(this.grdDetalle.CurrentRow.Index, cantidad);

                this.MostrarTotal();
                return Valor;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // After an error has been shown, false is returned, so the caller treats the edit as
            // rejected.
            return false;
        }


        /// <summary>
        /// Asigna la cantidad de cajas a editar en el detalle.
        /// </summary>
        private bool AsignarCantidadCajas(decimal cantidadCajas)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo c = new System.Globalization.CultureInfo("es-PE");
                c.DateTimeFormat.DateSeparator = "/";
                c.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                c.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = c;
                System.Threading.Thread.CurrentThread.CurrentUICulture = c;


                bool Valor = true;
                // The box count goes to AsignarCantidadBultos and its result is returned as it is.
                // Totals are refreshed after the call.
                Valor = _Compra.AsignarCantidadBultos(this.grdDetalle.CurrentRow.Index, cantidadCajas);
                this.MostrarTotal();
                return Valor;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // As in AsignarCantidad, an error that has already been shown reports false to the
            // caller.
            return false;
        }


        /// <summary>
        /// Asigna las unidades adicionales a editar en el detalle.
        /// </summary>
        private bool AsignarUnidadesAdicionalesCaja(decimal unidadesAdicionalesCaja)
        {
            try
            {
                bool Valor = true;
                // Unlike the quantity methods above, this one does not set the thread culture
                // before calling _Compra.
                Valor = _Compra.AsignarUnidadesAdicionalesBulto(this.grdDetalle.CurrentRow.Index, unidadesAdicionalesCaja);
                this.MostrarTotal();
                return Valor;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached only after the error message has been shown. It reports the edit as
            // rejected.
            return false;
        }

        /// <summary>
        /// Switches discounting from the header to the lines. The three header discounts are set to
        /// zero and their boxes made read-only, and the per-line discount and net columns are
        /// shown. The totals are then redrawn.
        /// </summary>
        private void ActivarCalculoDescuentoDetalle()
        {
            try
            {
                _Compra.AsignarDescuentoGravados(0.00M);
                _Compra.AsignarDescuentoNoGravados(0.00M);
                _Compra.AsignarDescuentoExcentos(0.00M);
                grcSubtotalDescuento.Visible = true;
                grcSubtotalNeto.Visible = true;
                txtDescuentoGravados.ReadOnly = true;
                txtDescuentoNoGravados.ReadOnly = true;
                txtDescuentoExcentos.ReadOnly = true;

                MostrarTotal();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarPrecioUnitario(decimal costoUnitario)
        {
            try
            {

                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo c = new System.Globalization.CultureInfo("es-PE");
                c.DateTimeFormat.DateSeparator = "/";
                c.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                c.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = c;
                System.Threading.Thread.CurrentThread.CurrentUICulture = c;


                // Sets the unit cost on the current row. Unlike AsignarCostoCaja, this method does
                // not reset the bindings afterwards.
                this._Compra.AsignarPrecioUnitario(this.grdDetalle.CurrentRow.Index, costoUnitario);
                this.MostrarTotal();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarCostoCaja(decimal costoCaja)
        {
            try
            {
                this._Compra.AsignarCostoBulto(this.grdDetalle.CurrentRow.Index, costoCaja);
                this.MostrarTotal();
                // After the box cost is set, the bindings are reset so the grid shows the row
                // values _Compra changed, and focus goes back to the grid.
                this._BindingSource.ResetBindings(false);
                this.grdDetalle.Select();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AsignarSubtotalDescuento(decimal subtotalDescuento)
        {
            try
            {
                // The line's discounted subtotal is set on the current row. This is the per-line
                // entry that ActivarCalculoDescuentoDetalle makes visible.
                this._Compra.AsignarSubtotalDescuento(this.grdDetalle.CurrentRow.Index, subtotalDescuento);
                this.MostrarTotal();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion
    }

}

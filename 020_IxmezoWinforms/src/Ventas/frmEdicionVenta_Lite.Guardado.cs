/*
 * Partial of the sale-editing form that checks the bound sale `_Venta` against the form's combos
 * and text boxes, saves it through the sales business layer, and prints it. `Guardar` runs in a
 * fixed order: copy the combo values into `_Venta`, check them, recompute totals and balance, get
 * payment methods from a modal dialog, ask for confirmation, save, then print. The other handlers
 * keep grid state in step with the current detail row: the status text, read-only columns and the
 * product panel. They share `_Venta`, flags such as `IsDoubleClick`, `Editando` and
 * `CantidadBloqueada`, and the global `Variables.ProcesarInventarioAutomaticamente`, which
 * `Guardar` changes only for the length of the save. Every handler shows exceptions in a message
 * box and does not rethrow them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using WinControles = Ixmezo.Winforms;
using Calendario = Ixmezo.Negocio.Winforms.Calendario;
using ConsultaTercero = Ixmezo.Negocio.Winforms.frmConsultaTercero;
using WinSistema = Ixmezo.Winforms.Sistema;
using WinFormsUI.Docking;
using Ixmezo.Configuracion;

namespace Ixmezo.Winforms.Ventas
{
    using Sistema = Ixmezo.Negocio.Sistema;

    public partial class frmEdicionVenta_Lite : WinControles.Formularios.Edicion
    {
        #region Stock
        /// <summary>
        /// Builds the grid status line for the current detail row. It relies on the grid row index
        /// matching the index in `_Venta.Detalle`. The label is only touched when the row is marked
        /// `Seleccionado`; otherwise it keeps its previous text.
        /// </summary>
        private void MostrarInformacionProducto()
        {
            try
            {
                if (_Venta.Detalle.Count > 0 && grdDetalle.Rows.Count > 0 && grdDetalle.CurrentRow != null && _Venta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado == true)
                {
                    // `Genero` is compared after upper-casing, so "fisico" and "Fisico" both count
                    // as physical products.
                    if (_Venta.Detalle[grdDetalle.CurrentRow.Index].Genero.ToUpper().Equals("FISICO"))
                    {
                        int BodegaId = 0;
                        if (cboBodegas.SelectedIndex >= 0)
                        {
                            BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                        }

                        int ProductoId = _Venta.Detalle[grdDetalle.CurrentRow.Index].ProductoId;
                        decimal StockProducto = _Venta.Detalle[grdDetalle.CurrentRow.Index].StockDisponible;
                        decimal StockProductoGlobal = _Venta.Detalle[grdDetalle.CurrentRow.Index].StockDisponibleGlobal;

                        string Status;
                        // Example: the third row (index 2) of a sale with `NumeroRegistros` 10 and
                        // 4 detail lines starts the text with "3/10/4, ".
                        Status = (grdDetalle.CurrentRow.Index + 1).ToString() + "/";
                        Status += _Venta.NumeroRegistros.ToString() + "/";
                        Status += _Venta.Detalle.Count.ToString() + ", ";
                        Status += _Venta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto + ", ";
                        // Units per box are rounded to two places with .NET's default to-even
                        // rounding, so 12.345 shows as 12.34. Both stock figures are printed
                        // unrounded: first the row's available stock, then its global stock.
                        Status += "Unidades Caja: " + Math.Round(_Venta.Detalle[grdDetalle.CurrentRow.Index].UnidadesBulto, 2) + ", " + "Stock [" + StockProducto + "] [" + StockProductoGlobal + "]";
                        lblStatusGrid.Text = Status;
                    }
                    else
                    {
                        // Selected rows whose product is not physical clear the label instead of
                        // showing stock.
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception w)
            {
                System.Windows.Forms.MessageBox.Show(w.Message, Ixmezo.Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos

        #region Guardar
        /// <summary>
        /// Each check below that fails shows a message, focuses the offending control where there
        /// is one, and returns without saving. Any fields already copied from the combos into
        /// `_Venta` stay changed.
        /// </summary>
        private void Guardar()
        {
            try
            {
                List<PuntoEmision> PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo();
                // The warning only appears when the parameter is "S" (case-insensitive) and more
                // than one emission point exists. "No" is the default button, so pressing Enter
                // cancels the save.
                if (Variables.Parametros.Mostrar_Advertencias_Puntos_Emision.ToUpper().Equals("S") && PuntosEmision.Count > 1)
                {
                    if (MessageBox.Show("Existe más de un punto de emisión. ¿Está seguro de que el seleccionado es el correcto?",
                        Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString() == "No") return;
                }

                // `Cancel` is cleared at the start and set back to true only when the user
                // declines the final save confirmation.
                Cancel = false;
                MostrarTotal();

                // In edit mode a document must have been loaded first, which shows as a positive
                // `VentaId`.
                if (_Venta.Modo == Sistema.Modo.Editar && _Venta.VentaId <= 0)
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The combo value is copied only when something is selected. With no selection, a
                // `FormaPagoId` already on the sale still passes the check below.
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
                }

                if (_Venta.FormaPagoId <= 0)
                {
                    MessageBox.Show("Ingrese una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboFormasPago.Focus();
                    return;
                }

                if (this.cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.ListaVentaId = Convert.ToInt32(this.cboListasVenta.SelectedValue);
                }

                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Ingrese una lista de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboListasVenta.Focus();
                    return;
                }


                // Besides the id, this also attaches the payment-method object. It takes
                // `_FormasPago` by the combo's index, so that list must be in the same order as
                // the combo items.
                if (this.cboFormasPago.SelectedIndex >= 0)
                {
                    _Venta.FormaPagoId = Convert.ToInt32(this.cboFormasPago.SelectedValue);
                    _Venta.AsignarFormaPago(_FormasPago[this.cboFormasPago.SelectedIndex]);
                    _Venta.FormaPago = _FormasPago[this.cboFormasPago.SelectedIndex];
                }

                if (string.IsNullOrEmpty(_Venta.FormaPagoId.ToString()))
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboFormasPago.Focus();
                    return;
                }

                // The emission point has no check of its own; with no selection, whatever `_Venta`
                // already holds is kept.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.PuntoEmisionId = _PuntosEmision[this.cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _Venta.PuntoEmision = _PuntosEmision[this.cboPuntosEmision.SelectedIndex];
                }

                if (this.cboBodegas.SelectedIndex >= 0)
                {
                    _Venta.BodegaId = Convert.ToInt32(this.cboBodegas.SelectedValue);
                }

                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cboBodegas.Focus();
                    return;
                }

                // This only checks that the date text is not empty. A text that is not a date
                // fails later at `Convert.ToDateTime` and ends in the catch block.
                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFechaEmision.Focus();
                    return;
                }

                // The customer must already have been resolved to a positive id; the visible name
                // text alone is not enough.
                if (_Venta.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreCliente.Focus();
                    return;
                }

                // Buscar el vendedor cuando se ha cambiado el codigo pero no se ha presionado enter ni se ha guardado
                this.BuscarVendedor(txtCodigoVendedor.Text, 1, false);
                // The lookup above runs with its last argument false, unlike the Enter-key
                // handlers, which pass true.
                if (_Venta.VendedorId <= 0)
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNombreVendedor.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtConcepto.Focus();
                    return;
                }

                // Flags the sale when any line has a unit price of exactly zero. Lines with no
                // price (null) are not flagged. For example, prices 5.00, null and 0 set the flag
                // because of the third line.
                bool precioCero = false;
                foreach(var detalle in _Venta.Detalle)
                {
                    decimal? precioUnitario = detalle.PrecioUnitario;
                    if (precioUnitario == default(decimal) && precioUnitario.HasValue)
                    {
                        precioCero = true;
                    }
                }                
                

                if (precioCero)
                {
                    // When the parameter is "S", zero prices are allowed after a confirmation that
                    // defaults to "No". Otherwise they block the save.
                    if (Variables.Parametros.Permitir_Precio_Unitario_Cero_Producto_Venta.ToUpper().Equals("S"))
                    {
                        if (MessageBox.Show("Existe productos con precio cero. ¿Desea continuar?",
                            Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2).ToString() == "No")
                            return;
                    }
                    else
                    {
                        // A Yes/No box is shown here, but the save stops whatever the user
                        // answers.
                        MessageBox.Show("Existe productos con precio cero.", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString();
                        return;
                    }
                }

                // Header values are copied only after all checks pass. A non-numeric `txtNumero`
                // makes `Convert.ToInt32` throw, and the catch block reports it.
                _Venta.TipoVentaId = 0;
                _Venta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _Venta.Serie = txtSerie.Text;
                _Venta.Numero = Convert.ToInt32(txtNumero.Text);

                _Venta.Concepto = txtConcepto.Text;
                _Venta.Referencia = txtReferencia.Text;
                _Venta.Notas = txtNotas.Text;
                // The total is computed before the balance. The balance calculation is switched on
                // only for the single `CalcularSaldo` call and switched off again right after.
                _Venta.CalcularTotal();
                _Venta.ActivarCalculoSaldo();
                _Venta.CalcularSaldo();
                _Venta.DesactivarCalculoSaldo();
                _Venta.NumeracionManual = chkNumeracionManual.Checked;
                _Venta.AsignarAprobar(chkAutorizar.Checked);

                // The payment-methods dialog works on the same `_Venta` instance. Closing it
                // without accepting stops the save and leaves `Cancel` false; accepting leads to
                // the final Yes/No confirmation.
                Ixmezo.Winforms.Formularios.Base Frm = new frmEdicionMetodosPagoVenta(_Venta);
                Frm.ShowDialog();
                if (Frm.OkReturn)
                {
                    string msg = MessageBox.Show("¿Desea guardar esta venta?",
                            Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (msg == "No")
                    {
                        Cancel = true;
                        return;
                    }
                }
                else return;

                //Procesa el Inventario Automaticamente segun el CheckBox [Procesar Inventario]
                Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;

                // The inventory flag from the checkbox is in effect only during this call. It is
                // set back to true right after the save and also in the catch block, so a failed
                // save does not leave it off.
                Ixmezo.Negocio.Ventas.Ventas.Get().Guardar(_Venta);

                //Procesar Automaticamente el Inventario sin preguntar
                Variables.ProcesarInventarioAutomaticamente = true;

                // Only after a successful save: the form reports success, prints the sale,
                // switches its fields with `ConfigurarCampos(3)` and turns identification
                // validation back on.
                OkReturn = true;
                Imprimir(_Venta);
                ConfigurarCampos(3);
                Variables.ValidarIdentificacion = true;
            }
            catch (Exception w)
            {
                Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints an income voucher only when the parameter is "S" and the sale is new. It takes
        /// the first receivable for the sale and that receivable's first cash-book payment, then
        /// prints by the payment's `LibroCajaId`. Without a receivable or a payment, nothing is
        /// printed. Any exception is replaced by a generic printing-error message.
        /// </summary>
        private void ImprimirComprobanteIngreso(int ventaId)
        {
            try
            {
                if (Variables.Parametros.Generar_Comprobante_Ingreso_Ventas.ToUpper().Equals("S"))
                {
                    if (_Venta.Modo.Equals(Sistema.Modo.Nuevo))
                    {
                        List<CuentaPorCobrar> cuentaPorCobrarVenta =
                            Negocio.CuentasPorCobrar.CuentasPorCobrarPorVenta.Get().ConsultarPorVenta(ventaId);

                        if (cuentaPorCobrarVenta.Count > 0)
                        {
                            List<Ixmezo.Clases.DetallePagosLibroCajaCuentaPorCobrar> pagosLibroCaja =
                                Negocio.Contabilidad.PagosLibroCajaCuentasPorCobrar.Get().
                                ConsultarPorCuentasPorCobrar(cuentaPorCobrarVenta[0].CuentaPorCobrarId);

                            if (pagosLibroCaja.Count > 0)
                            {
                                Ixmezo.Winforms.Formularios.Base Frm =
                                    new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO, pagosLibroCaja[0].LibroCajaId);
                                Frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception w)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Imprimir

        /// <summary>
        /// Prints the sale with the form's own `_Venta.DocumentoId` and the given `ventaId`. It may
        /// then print one more document described in an XML file. All settings are read under the
        /// section named by the company's identification, so each company can configure its own
        /// extra document.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                Ixmezo.Winforms.Formularios.Base Frm = new Ixmezo.Reportes.frmImpresionComprobante(_Venta.DocumentoId, ventaId);
                Frm.ShowDialog();

                //Se agrega un comprobante aparte por Variables.Empresa.Identificacion en un archivo, y estos documentos se van a mostrar despues del documento de venta
                string Archivo = "ImpresionDocumentosAdicionalesVenta.xml";
                // The file name is relative, so it is looked up in the process's current working
                // directory; if the file is absent, only the first print happens.
                if (File.Exists(Archivo))
                {
                    Xml ImpresionComprobantesAdicionales = new Xml(Archivo);

                    string Mensaje = ImpresionComprobantesAdicionales.GetValue(Variables.Empresa.Identificacion, "Mensaje", "");
                    // When the section gives no `DocumentoId`, the string given as the default
                    // value is used, and it is parsed to an int below.
                    string DocumentoId = ImpresionComprobantesAdicionales.GetValue(Variables.Empresa.Identificacion, "DocumentoId", "6");
                    string Matricial = ImpresionComprobantesAdicionales.GetValue(Variables.Empresa.Identificacion, "Matricial", "");
                    string Formato = ImpresionComprobantesAdicionales.GetValue(Variables.Empresa.Identificacion, "Formato", "");

                    // A configured message is shown with an error icon before the extra document
                    // is opened.
                    if (!string.IsNullOrEmpty(Mensaje))
                    {
                        System.Windows.Forms.MessageBox.Show(Mensaje, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }

                    Frm = new Ixmezo.Reportes.frmImpresionComprobante(Convert.ToInt32(DocumentoId), ventaId);

                    // `Matricial` "1" turns matrix mode on and any other integer turns it off. A
                    // non-numeric value throws and ends in the generic printing-error message.
                    if (!string.IsNullOrEmpty(Matricial))
                    {
                        bool MatricialBool = false;
                        if (Convert.ToInt32(Matricial) == 1) MatricialBool = true;
                        ((Ixmezo.Reportes.frmImpresionComprobante)Frm).ConfigurarMatricial(MatricialBool);
                    }

                    if (!string.IsNullOrEmpty(Formato))
                    {
                        ((Ixmezo.Reportes.frmImpresionComprobante)Frm).ConfigurarFormato(Formato);
                    }

                    Frm.ShowDialog();
                }
            }
            catch (Exception w)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints a single document using the sale's own `DocumentoId` and `VentaId`; `Guardar`
        /// calls this overload after saving.
        /// </summary>
        private void Imprimir(Ixmezo.Negocio.Ventas.Venta venta)
        {
            try
            {
                Ixmezo.Winforms.Formularios.Base Frm = new Ixmezo.Reportes.frmImpresionComprobante(venta.DocumentoId, venta.VentaId);
                Frm.ShowDialog();
            }
            catch (Exception w)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion

        #region Eventos

        #region Venta
        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; a sale is looked up by the current document id, the series
            // text and the number.
            if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                if (_Venta.Modo.Equals(Sistema.Modo.Editar))
                {
                    // Loading a sale by number works only in edit mode; a number box that holds
                    // no integer is reported.
                    try
                    {
                        BuscarVenta(_Venta.DocumentoId, this.txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }
                    catch (Exception w)
                    {
                        MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the customer search. When a result is accepted, the returned value is looked up
        /// with mode 0.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                ConsultaTercero Consulta = new ConsultaTercero(0, null, TipoTercero.Cliente);
                Consulta.ShowDialog();
                if (Consulta.OkReturn)
                {
                    BuscarTercero(Consulta.ValReturn.ToString(), 0);
                }
            }
            catch (Exception w)
            {
                System.Windows.Forms.MessageBox.Show(w.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen date is written back in short-date form and then parsed again to set
                // the sale's issue date. After that the detail is reloaded and then the totals are
                // recomputed, in that order.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
                _Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                ConsultarDetalle();
                MostrarTotal();
            }
            catch (Exception w)
            {
                System.Windows.Forms.MessageBox.Show(w.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Grid
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownDetalle(e);
        }

        /// <summary>
        /// Cell validation is handled entirely by `ValidarEntradaCelda`.
        /// </summary>
        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidarEntradaCelda(e);
        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                #region Evitar edicion con DoubleClick
                // When `IsDoubleClick`, set by `grdDetalle_MouseClick`, is still up, this edit is
                // cancelled and the flag cleared, so only one edit is suppressed.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                #endregion

                // `Editando` stays true until `grdDetalle_CellEndEdit` clears it.
                Editando = true;

                //Se le realizo este cambio debido a un problema en caso de que la columna de la izquierda en el detalle este oculta
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") ||
                    grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    // Beginning an edit in the code or name column, compared case-insensitively,
                    // calls `LimpiarDetalle` before typing starts.
                    LimpiarDetalle();
                }
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }
        #endregion

        #region Productos
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            SettingKeyDownProductos(e);
        }
        #endregion

        #region Menu

        /// <summary>
        /// The Save menu item runs the full save sequence.
        /// </summary>
        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The panel is hidden first, then the product under the product grid's current row
                // is assigned. `_Productos` must be in the same order as the grid rows; with no
                // current row the call throws and the error is shown.
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Grid
        //Solo se pueden ingresar numeros en la columna Cantidad y Precio
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid can reuse its editing control from cell to cell. Removing the handler
                // before adding it keeps exactly one `ValidarDigitoCelda` subscription, so each
                // keystroke is checked once.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Tercero
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter in the customer name box looks the customer up by that text with mode
                    // 3.
                    BuscarTercero(txtNombreCliente.Text, 3);
                }
            }
            catch (Exception w)
            {
                System.Windows.Forms.MessageBox.Show(w.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Productos
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the product panel hides it and gives focus back to the detail grid, the
                // same as `grdProductos_Leave`.
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        //Captura el lugar en o el grid esta scrillando
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            // Stores the new scroll value in `RowsScrolling`.
            RowsScrolling = e.NewValue;
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header turns solid blue with white text while the grid has focus;
                // `grdDetalle_Leave` restores the paler colours.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            // Sets the flag that makes `grdDetalle_CellBeginEdit` cancel one edit;
            // `grdDetalle_MouseUp` clears it again.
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
            if (e.KeyData.Equals(System.Windows.Forms.Keys.Enter))
            {
                // Enter in the seller name box looks the seller up by name with mode 2; the code
                // box below uses mode 1.
                BuscarVendedor(txtNombreVendedor.Text, 2, true);
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(System.Windows.Forms.Keys.Enter))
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
                // Opens the seller search. When a result is accepted, the returned value is looked
                // up with mode 0.
                ConsultaTercero Consulta = new ConsultaTercero(0, null, TipoTercero.Vendedor);
                Consulta.ShowDialog();
                if (Consulta.OkReturn)
                {
                    BuscarVendedor(Consulta.ValReturn.ToString(), 0, true);
                }
            }
            catch (Exception w)
            {
                System.Windows.Forms.MessageBox.Show(w.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The status line is refreshed first, and then the read-only state of the quantity
                // and price columns is set for the new current row.
                MostrarInformacionProducto();

                if (_Venta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // Quantity becomes read-only for rows whose series-management value is "S" and
                    // editable for any other non-empty value. When `CantidadBloqueada` is set or
                    // the value is empty, the column keeps its previous state.
                    if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries) && !CantidadBloqueada)
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;
                        }
                    }

                    // Price locking only applies to rows with a positive `BodegaId` and to logins
                    // other than "admin" (case-insensitive). For other rows and for admin, the
                    // price columns keep whatever state the previous row left.
                    if (Convert.ToInt32(_Venta.Detalle[grdDetalle.CurrentRow.Index].BodegaId) > 0 && !Variables.Login.ToLower().Equals("admin"))
                    {
                        bool Bloquear = false;

                        // A row locks both price columns only when its flag is exactly "N" after
                        // upper-casing; an empty or any other value unlocks them.
                        if (!string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].PermitirModificarPrecioFacturaVenta) &&
                            _Venta.Detalle[grdDetalle.CurrentRow.Index].PermitirModificarPrecioFacturaVenta.ToUpper().Equals("N"))
                        {
                            Bloquear = true;
                        }

                        if (Bloquear)
                        {
                            grcPrecioUnitario.ReadOnly = true;
                            grcPrecioVenta.ReadOnly = true;
                        }
                        else
                        {
                            grcPrecioUnitario.ReadOnly = false;
                            grcPrecioVenta.ReadOnly = false;
                        }
                    }
                }
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The data error is cancelled and its message shown, instead of the grid's default
            // error dialog.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-customer form is opened only when it reports itself valid; the id it
                // returns is then looked up with mode 0.
                WinControles.Formularios.Base Frm = new WinSistema.frmEdicionTercero(Sistema.Modo.Nuevo, 0, TipoTercero.Cliente);
                if (Frm.Valid)
                {
                    Frm.ShowDialog();
                    if (Frm.OkReturn)
                    {
                        BuscarTercero(Frm.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception w)
            {
                MessageBox.Show(w.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter is turned into a Tab key press, which moves focus to the next control.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception w)
            {
                System.Windows.Forms.MessageBox.Show(w.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Enter here looks up the customer with mode 2, using the text of
                    // `txtIdentificacion`.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception w)
            {
                System.Windows.Forms.MessageBox.Show(w.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}

/*
 * Drives the credit-note editing form for sales returns that affect inventory: it fills the form's
 * controls from the loaded note, checks and saves user input, prints the saved note, and handles
 * the grid and lookup events. The ConfigurarCampos stages reset the form, reset the client, or
 * load a note. Guardar reads the same controls back into the shared _NotaCreditoVenta object
 * before saving it. Grid event handlers share the Editando, IsDoubleClick and RowsScrolling flags
 * with the rest of the class. Every handler with a try block turns any exception into a message
 * box, so a failure never leaves a handler.
 */
#region Using
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ixmezo.Winforms.Formularios;

using Ixmezo.Entidades;
using Ixmezo.Clases;
using TipoDocumentoLocal = Ixmezo.Negocio.Sistema.Documentos;
using TipoBusqueda = Ixmezo.Winforms.Ventas.TipoBusquedaTercero;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Ixmezo.Negocio;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;

#endregion

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionNotaCreditoVentaInventario : Edicion
    {
        /// <summary>
        /// Runs one of three stages selected by orden: 0 clears the note and the form for a new
        /// document, 1 clears client and seller and looks up the default client, and 2 copies a
        /// loaded note into the controls. Any other value changes nothing. The checks are separate
        /// ifs, but at most one can match.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden.Equals(0))
                {
                    // The note object is cleared before ConsultarNumeracion and ConsultarDetalle
                    // run, so they read an empty note rather than the one just saved.
                    _NotaCreditoVenta.Limpiar();
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));
                    txtIdentificacion.Text = null;
                    txtNombreCliente.Text = null;
                    txtConcepto.Text = null;
                    // Default sale reference values that Guardar accepts as filled in; a sale
                    // number of "0" still fails its greater-than-zero check until the user changes
                    // it.
                    txtSerieVenta.Text = "001001";
                    txtNumeroVenta.Text = "0";
                    txtPorcentajeDescuento.Text = "0.00";
                    txtICE.Text = "0.00";
                    txtMiscelaneos.Text = "0.00";
                    txtNotas.Text = null;
                    chkPagarDebito.Checked = true;

                    ConsultarDetalle();
                    MostrarTotal();

                    // In new mode the cursor goes to the client identification; in edit mode it
                    // goes to the note number, where Enter looks up an existing note.
                    if (_NotaCreditoVenta.Modo == Modo.Nuevo)
                    {
                        txtIdentificacion.Focus();
                    }
                    else
                    {
                        txtNumero.Focus();
                    }
                }

                if (orden.Equals(1))
                {
                    // Both ids are zeroed before BuscarTercero so the lookup result, not a
                    // leftover id, decides whether Guardar finds a client and seller.
                    _NotaCreditoVenta.TerceroId = 0;
                    _NotaCreditoVenta.VendedorId = 0;
                    BuscarTercero(Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, Convert.ToInt32(TipoBusqueda.Codigo));
                    ConsultarDetalle();
                }

                if (orden.Equals(2))
                {
                    // New notes take sale date and client from the linked sale unconditionally; in
                    // edit mode the sale may be absent, so ExisteVenta is checked and only a
                    // warning is shown when it is false.
                    if (_NotaCreditoVenta.Modo == Modo.Nuevo)
                    {
                        #region Datos
                        txtFechaEmisionVenta.Text = _NotaCreditoVenta.Venta.FechaEmision.ToShortDateString();
                        txtIdentificacion.Text = _NotaCreditoVenta.Venta.Tercero.Identificacion;
                        txtNombreCliente.Text = _NotaCreditoVenta.Venta.Tercero.Nombre;
                        #endregion
                    }
                    else
                    {
                        if (_NotaCreditoVenta.ExisteVenta)
                        {
                            #region Datos
                            txtFechaEmisionVenta.Text = _NotaCreditoVenta.Venta.FechaEmision.ToShortDateString();
                            txtIdentificacion.Text = _NotaCreditoVenta.Venta.Tercero.Identificacion;
                            txtNombreCliente.Text = _NotaCreditoVenta.Venta.Tercero.Nombre;
                            #endregion
                        }
                        else
                        {
                            MessageBox.Show("No existe venta relacionada a esta Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                    // Only a new note whose sale is dated before today prompts. Example: sale
                    // dated the 10th, today the 12th; Yes gives the 10th, No gives the 12th.
                    // Button2 is the default, so pressing Enter picks today. Otherwise the note's
                    // own FechaEmision is used.
                    if (_NotaCreditoVenta.Modo == Modo.Nuevo && _NotaCreditoVenta.Venta.FechaEmision < Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                    {
                        String Pregunta = MessageBox.Show("¿La fecha de la Venta es menor a la fecha actual. Desea asignar la misma fecha de la Venta a la Nota de Crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();

                        // DialogResult.ToString() yields "No" or "Yes", so this compares the
                        // button's name.
                        if (Pregunta == "No")
                        {
                            txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                            MessageBox.Show("Se asignará la fecha actual a la Nota de Crédito.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            txtFechaEmision.Text = _NotaCreditoVenta.Venta.FechaEmision.ToShortDateString();
                        }
                    }
                    else
                    {
                        txtFechaEmision.Text = _NotaCreditoVenta.FechaEmision.ToShortDateString();
                    }

                    // In edit mode the stored serie and number are written after this call, so
                    // they are the last values set in those boxes.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                    if (_NotaCreditoVenta.Modo == Modo.Edicion)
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
                    // The stored seller id is looked up by Id, which refreshes the seller controls
                    // from VendedorId.
                    Int32 VendedorId = _NotaCreditoVenta.VendedorId;
                    BuscarVendedor(VendedorId.ToString(),Convert.ToInt32( TipoBusqueda.Id),  true);
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) tells bound controls to reread values without
                    // rebuilding their column layout; the grid is then repainted.
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Refresh();

                    // The concept is restored only when editing; a new note keeps whatever the
                    // text box already holds.
                    if (_NotaCreditoVenta.Modo == Modo.Edicion)
                    {
                        txtConcepto.Text = _NotaCreditoVenta.Concepto;
                    }
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarInformacionProducto()
        {
            try
            {
                // The list and the grid's current row are checked because the grid can have rows
                // before the detail list is filled, or none current while it rebinds. CurrentRow is
                // then used as an index into Detail,
                // which assumes rows and list items line up one to one.
                if (_NotaCreditoVenta.Detalle.Count > 0 && grdDetalle.CurrentRow != null)
                {
                    // The label shows the product name only for a selected line and is cleared
                    // otherwise. With no lines or no current row it keeps its previous text.
                    if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                    {
                        lblStatusGrid.Text = _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    }
                    else
                    {
                        lblStatusGrid.Text = null;
                    }
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the form in a fixed order, stops at the first failure with a message and focus on
        /// the field, asks two confirmations, copies the controls into the note, saves it, prints
        /// it and resets the form. Cancel ends true only when the user answers No to a
        /// confirmation; failed checks return with it false.
        /// </summary>
        private void Guardar()
        {
            try
            {
                String Pregunta = null;
                Cancel = false;

                // Totals are recomputed first so the note carries amounts matching the grid before
                // anything is saved.
                MostrarTotal();

                // In edit mode a note must already be loaded; an id of zero or less means nothing
                // was looked up.
                if (_NotaCreditoVenta.Modo == Modo.Edicion)
                {
                    if (_NotaCreditoVenta.NotaCreditoVentaId <= 0)
                    {
                        MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The combo's index is used directly into _PuntosEmision, which assumes the combo
                // items and that list are in the same order. With no selection the previous
                // BodegaId stays and is checked below.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _NotaCreditoVenta.PuntoEmisionId = _PuntosEmision[cboPuntosEmision.SelectedIndex].PuntoEmisionId;
                    _NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (_NotaCreditoVenta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }

                // Client and seller ids come from the lookups, not from the text boxes, so typed
                // names without a successful search still fail here.
                if (!(_NotaCreditoVenta.TerceroId > 0))
                {
                    MessageBox.Show("Ingrese un cliente...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreCliente.Focus();
                    return;
                }

                if (!(_NotaCreditoVenta.VendedorId > 0))
                {
                    MessageBox.Show("Ingrese un vendedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (String.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(txtSerieVenta.Text))
                {
                    MessageBox.Show("Ingrese el número de serie de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtSerieVenta.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(txtNumeroVenta.Text))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroVenta.Focus();
                    return;
                }

                // Non-numeric text makes Convert.ToInt32 throw, which ends in the catch block's
                // message; "0" or "-3" are refused here.
                if (!(Convert.ToInt32(txtNumeroVenta.Text) > 0))
                {
                    MessageBox.Show("Ingrese el número de la factura de venta...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroVenta.Focus();
                    return;
                }

                String Mensaje = null;

                // The first question states the product-receipt choice back to the user. Its
                // default is No, so Enter cancels the save.
                if (chkRecibirProductos.Checked)
                {
                    Mensaje = "¿Está seguro que SI desea recibir los productos?";
                }
                else
                {
                    Mensaje = "¿Está seguro que NO desea recibir los productos?";
                }

                Pregunta = MessageBox.Show(Mensaje, Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString();
                if (Pregunta == "No")
                {
                    Cancel = true;
                    return;
                }

                Pregunta = MessageBox.Show("¿Desea guardar esta nota de crédito?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                if (Pregunta == "No")
                {
                    Cancel = true;
                    return;
                }

                // Fields are copied only after both confirmations, so declining leaves the note
                // object as it was.
                _NotaCreditoVenta.NumeracionManual = chkNumeracionManual.Checked;
                _NotaCreditoVenta.Serie = txtSerie.Text;
                _NotaCreditoVenta.Numero = Convert.ToInt32(txtNumero.Text);
                _NotaCreditoVenta.DocumentoId = Convert.ToInt32(TipoDocumentoLocal.NotaCreditoVenta);
                // PuntoEmisionId is set again here from the combo's SelectedValue, so the combo's
                // value member decides the stored id.
                _NotaCreditoVenta.PuntoEmisionId = Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString());
                _NotaCreditoVenta.FechaEmision = Convert.ToDateTime(txtFechaEmision.Text);
                _NotaCreditoVenta.Concepto = txtConcepto.Text;
                _NotaCreditoVenta.Referencia = "";
                _NotaCreditoVenta.Notas = txtNotas.Text;
                _NotaCreditoVenta.SerieVenta = txtSerieVenta.Text;
                _NotaCreditoVenta.NumeroVenta = Convert.ToInt32(txtNumeroVenta.Text);
                _NotaCreditoVenta.RecibirProductos = chkRecibirProductos.Checked;
                _NotaCreditoVenta.PagarDebito = chkPagarDebito.Checked;
                _NotaCreditoVenta.AgregarDocumentoCuentaPorCobrar = chkAgregarDocumentoCuentasPorCobrar.Checked;

                // The global identification check follows the checkbox only for this save call; it
                // is set back to true right after and also in the catch block, so a failed save
                // cannot leave it off.
                Variables.ValidarIdentificacion = chkValidarIdentificacion.Checked;

                NotasCreditoVenta.Get().Guardar(_NotaCreditoVenta);

                Variables.ValidarIdentificacion = true;
                OkReturn = true;

                // Printing uses the note id read after the save call. Imprimir catches its own
                // errors, so a print failure does not reach this catch and the form reset below
                // still runs.
                Imprimir(_NotaCreditoVenta.NotaCreditoVentaId);

                // Stage 0 clears the form for the next note once the print dialog has been closed.
                ConfigurarCampos(0);
            }
            catch (Exception Excepcion)
            {
                Variables.ValidarIdentificacion = true;
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the voucher report for the credit-note document type modally and disposes it after
        /// it closes. Any exception is replaced by a fixed print-error message, hiding the original
        /// text.
        /// </summary>
        private void Imprimir(int ventaId)
        {
            try
            {
                frmImpresionComprobante Reporte = new frmImpresionComprobante(Convert.ToInt32(TipoDocumentoLocal.NotaCreditoVenta), ventaId);
                Reporte.ShowDialog();
                Reporte.Dispose();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    // Convert.ToInt32 throws on empty or non-numeric text. That falls to the catch
                    // block, which shows the conversion message.
                    BuscarNotaCreditoVenta(_NotaCreditoVenta.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the client search dialog; only when it returns OK is the chosen value looked up as
        /// an id, which loads the client into the note.
        /// </summary>
        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frm = new frmConsultaTercero(0, null, TipoTercero.Cliente);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    BuscarTercero(frm.ValReturn.ToString(),Convert.ToInt32(TipoBusqueda.Id));
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The current text is passed as the calendar's starting value and the picked date
                // is written back in short date form.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        /// <summary>
        /// Decides whether a cell edit may begin. With the extra-detail parameter "S" (any case)
        /// and a selected line, edits of the name column always start; every other edit is
        /// cancelled once while IsDoubleClick is true, clearing the flag. Editing code or name
        /// clears the line through LimpiarDetalle first.
        /// </summary>
        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // CurrentRow is used as an index into Detalle; if no row is current this throws
                // and the catch shows the message.
                if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S") && _NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                {
                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToLower().Equals("grcnombre"))
                    {
                        Editando = true;
                    }
                    else
                    {
                        if (IsDoubleClick.Equals(true))
                        {
                            IsDoubleClick = false;
                            e.Cancel = true;
                            return;
                        }

                        Editando = true;

                        if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                        {
                            LimpiarDetalle();
                        }
                    }
                }
                else
                {
                    if (IsDoubleClick.Equals(true))
                    {
                        IsDoubleClick = false;
                        e.Cancel = true;
                        return;
                    }

                    Editando = true;

                    if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                    {
                        LimpiarDetalle();
                    }
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the flag set when an edit begins, so other handlers can tell editing has ended.
        /// </summary>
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

        /// <summary>
        /// The panel is hidden before the product is assigned; the grid's current row index is used
        /// into _Productos, which assumes the grid shows that list in the same order.
        /// </summary>
        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid reuses its editing controls across cells, so the handler is removed before it
        /// is added to keep ValidarDigitoCelda attached only once per control.
        /// </summary>
        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter searches clients by the typed name.
        /// </summary>
        private void txtNombreCliente_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreCliente.Text, Convert.ToInt32(TipoBusqueda.Nombre));
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaving the product panel hides it and returns focus to the detail grid, so the lookup
        /// panel never stays open behind other controls.
        /// </summary>
        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid's new scroll position is kept in RowsScrolling for use elsewhere in the class.
        /// </summary>
        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            RowsScrolling = e.NewValue;
        }

        /// <summary>
        /// Header colors change on focus enter and leave, giving a visual cue of which grid is
        /// active.
        /// </summary>
        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Set by a click and cleared on mouse up or when CellBeginEdit uses it to cancel an edit.
        /// </summary>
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
            if (e.KeyData.Equals(Keys.Enter))
            {
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
            }
        }

        /// <summary>
        /// The window title follows the selected document's text.
        /// </summary>
        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Text = CboDocumento.Text;
        }

        /// <summary>
        /// Same flow as the client search, but for sellers; the chosen id is passed to
        /// BuscarVendedor with true.
        /// </summary>
        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaTercero frm = new frmConsultaTercero(0, null, TipoTercero.Vendedor);
                frm.ShowDialog();

                if (frm.OkReturn)
                {
                    BuscarVendedor(frm.ValReturn.ToString(),Convert.ToInt32(TipoBusqueda.Id),  true);
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refreshes the product label, then locks Quantity for lines with GestionarSeries "S" and
        /// unlocks it for any other non-empty value. Null or empty leaves ReadOnly as the previous
        /// row set it. Example: moving from an "S" line to one with no value keeps Quantity locked.
        /// </summary>
        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarInformacionProducto();

                if (grdDetalle.CurrentRow != null)
                {
                    if (!String.IsNullOrEmpty(_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        if (_NotaCreditoVenta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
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
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog with the application's own
        /// message.
        /// </summary>
        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The client editor opens only when its constructor reports Valid; after a save that
        /// returns OK, the new client is looked up by its returned id.
        /// </summary>
        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                Sistema.frmEdicionTercero frm = new Sistema.frmEdicionTercero(Modo.Nuevo, 0, TipoTercero.Cliente);

                if (frm.Valid)
                {
                    frm.ShowDialog();

                    if (frm.OkReturn)
                    {
                        BuscarTercero(frm.ValReturn.ToString(),Convert.ToInt32(TipoBusqueda.Id));
                    }
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter is turned into a Tab keystroke so focus moves to the next control.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter searches clients by identification, reading the text from txtIdentificacion.
        /// </summary>
        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtIdentificacion.Text, Convert.ToInt32(TipoBusqueda.Identificacion));
                }
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

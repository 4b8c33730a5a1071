/*
 * Helpers of a purchase-editing form that keep the on-screen fields, the detail grid and a shared
 * _Compra object in step. Supplier lookup, field loading and the totals display read from _Compra
 * and write into text boxes and combos. Key handlers on the detail and product grids open modal
 * dialogs and write the results back into the _Compra.Detalle entry at the grid's current row
 * index, so grid rows and detail entries are expected to line up one to one. Guardar pushes the
 * form's choices into _Compra through its Asignar calls, runs Procesar, optional
 * supplier-certification checks and the payment-method dialog, then saves, prints and resets the
 * form with ConfigurarCampos(0). Every method except MostrarTotal catches its exceptions and shows
 * them in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Winforms.Sistema;
using System.Xml;
using Ixmezo.Utilitarios;
using Microsoft.SqlServer.Server;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Tercero = Ixmezo.Entidades.Tercero;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventario : Ixmezo.Winforms.Formularios.Edicion
    {

        #region Métodos 

        /// <summary>
        /// Le muestra a la pantalla la informacion del tercero
        /// </summary>
        private void BuscarTercero(string cadbus, int orden)
        {
            // Asks _Compra to resolve the search text. On a hit, _Compra.Tercero and
            // _Compra.TerceroProveedor are read to refresh the screen. On a miss, the two out
            // values decide whether a supplier record is offered for creation. The orden value is
            // passed through unchanged.
            try
            {
                bool esProveedorExt = false;
                int personaId = 0;
                Tercero tercero = _Compra.BuscarTercero(cadbus, orden, out esProveedorExt, out personaId);

                if (tercero != null)
                {
                    txtIdentificacion.Text = _Compra.Tercero.Identificacion;
                    txtNombreProveedor.Text = _Compra.Tercero.Nombre;
                    // Re-runs the payment-form handler with null event args so that it reacts to
                    // the newly found supplier, then reloads the detail grid for that supplier.
                    cboFormasPago_SelectedIndexChanged(this, null);
                    ConsultarDetalle();
                    // Takes the first result of the supplier-type query. An empty result throws
                    // and ends in the catch below before the label colour is set or focus moves.
                    lblTipoProveedor.Text = "(" + Ixmezo.Negocio.Sistema.TiposProveedor.Get().Consultar(_Compra.TerceroProveedor.TipoProveedorId)[0].Nombre + ")";
                    // The three listed type ids show the label in red. Any other type falls back
                    // to the default dark system colour.
                    if ((_Compra.TerceroProveedor.TipoProveedorId == 96) || (_Compra.TerceroProveedor.TipoProveedorId == 97) || (_Compra.TerceroProveedor.TipoProveedorId == 99)) //ARTESANAL O INFORMAL O EXENTO RISE
                    {
                        lblTipoProveedor.ForeColor = Color.Red; 
                    }
                    else
                    {
                        lblTipoProveedor.ForeColor = SystemColors.ControlDarkDark;
                    }

                    txtConcepto.Focus();
                    btnModificarTercero.Enabled = true;
                }
                else
                {
                    // No supplier found. When the lookup reports an external provider with a
                    // positive person id, a supplier-creation dialog opens for that person. After
                    // it closes with OK, the search is repeated recursively with the person id as
                    // the search text and orden 0. In every other case the edit-supplier button is
                    // just disabled.
                    if (esProveedorExt && personaId > 0)
                    {
                        frmEdicionTercero frm = new frmEdicionTercero(Modo.Crear, personaId);
                        frm.ConfigurarProveedor();
                        frm.ShowDialog();

                        if(frm.OkReturn)
                            BuscarTercero(personaId.ToString(), 0);
                    }
                    else
                        btnModificarTercero.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void MostrarInformacionProducto()
        {
            try
            {
                // Both counts are checked because the grid's current row index is used directly as
                // an index into _Compra.Detalle. The label shows the product name only for a row
                // flagged Seleccionado and is cleared otherwise.
                if (_Compra.Detalle.Count > 0 && grdDetalle.Rows.Count   > 0)
                {
                    if( _Compra.Detalle[grdDetalle.CurrentRow.Index].Seleccionado)
                        lblStatusGrid.Text = _Compra.Detalle[grdDetalle.CurrentRow.Index].NombreProducto;
                    else
                        lblStatusGrid.Text = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura los campos de textbox, combobox o de otro control que se deban de configurar
        /// orden = 0 = Formulario
        /// orden = 1 = Al consultar una compra
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                // Mode 0 resets the whole form. _Compra.Limpiar runs first so the following detail
                // reload and totals display show an empty purchase, and the discount and
                // miscellaneous boxes are set to 0.00. Focus goes to the identification box when
                // creating and to the number box in any other mode.
                if (orden.Equals(0))
                {
                    _Compra.Limpiar();
                    // Re-runs the emission-point handler with null args so that it reacts to the
                    // just-cleared purchase.
                    cboPuntosEmision_SelectedIndexChanged(this, null);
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

                    if(_Compra.Modo == Modo.Crear)
                        txtIdentificacion.Focus();
                    else
                        txtNumero.Focus();
                }

                // Mode 1 copies a loaded purchase into the controls. Both blocks are independent
                // if checks, so any orden other than 0 or 1 leaves the form untouched.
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

                    // The withholding boxes are set only for a sales-note document that is not
                    // subject to withholding. In that case the subject box is cleared and the
                    // add-withholding box mirrors ExisteRetencion. In every other case both boxes
                    // keep their current state.
                    if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                    {
                        if (_Compra.CompraSujetaRetencion == false)
                        {
                            chkCompraSujetaRetencion.Checked = false;
                            if (_Compra.ExisteRetencion)
                                chkAgregarRetencion.Checked = true;
                            else
                                chkAgregarRetencion.Checked = false;
                        }
                    }

                        
                    ConsultarDetalle();
                    MostrarTotal();
                    // ResetBindings(false) makes the grid re-read the detail values without a
                    // schema change, after the detail and totals were reloaded.
                    _BindingSource.ResetBindings(false);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Asigna los evenos del grid de detalle
        /// </summary>
        private void SettingKeyDownDetalle(KeyEventArgs e)
        {
            try
            {
                // Enter's key press is suppressed so the grid does not apply its own move-down;
                // ConfigurarCursorDetalle(2) advances the cursor instead. Enter, F2 and F4 are
                // tested on KeyCode, which ignores modifiers, while F5 to F9 are tested on
                // KeyData, which matches only the bare key. So Shift+F4 still opens the VAT
                // dialog, but Shift+F5 does nothing.
                if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; ConfigurarCursorDetalle(2); }
                if (e.KeyCode == Keys.F2) { LimpiarDetalle(); }
                if (e.KeyCode == Keys.F4) 
                {
                    frmConsultaImpuestoValorAgregado frm = new frmConsultaImpuestoValorAgregado();
                    frm.ShowDialog();

                    if (frm.OkReturn)
                    {
                        // The dialog's return value is converted to int and applied to the current
                        // row's detail entry. Totals are then redrawn and the bindings reset so
                        // the grid shows the new tax.
                        _Compra.AsignarImpuestoValorAgregado(grdDetalle.CurrentRow.Index, Convert.ToInt32(frm.ValReturn.ToString()));
                        MostrarTotal();
                        _BindingSource.ResetBindings(false);
                        grdDetalle.Select();
                    } 
                }
                if (e.KeyData.Equals(Keys.F5))
                {
                    EditarSeriesProducto();
                    _BindingSource.ResetBindings(false);
                    grdDetalle.Select();
                } 
                if (e.KeyData.Equals(Keys.F6))
                {
                    // The dialog edits the current detail entry. On OK, five fields are copied
                    // from the returned DetalleCompraEdicion back into that entry; focus returns
                    // to the grid either way.
                    frmDatosAdicionalesDetalleCompra frm = new frmDatosAdicionalesDetalleCompra(_Compra.Detalle[grdDetalle.CurrentRow.Index]);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].ParametroNutrientePorProducto = ((DetalleCompraEdicion)frm.ValReturn).ParametroNutrientePorProducto;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].Lote = ((DetalleCompraEdicion)frm.ValReturn).Lote;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].LoteCompra = ((DetalleCompraEdicion)frm.ValReturn).LoteCompra;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].FechaElaboracion = ((DetalleCompraEdicion)frm.ValReturn).FechaElaboracion;
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].FechaCaducidad = ((DetalleCompraEdicion)frm.ValReturn).FechaCaducidad;
                    }
                    grdDetalle.Select();
                }
                if (e.KeyData.Equals(Keys.F7))
                {

                    // The emission date is validated before anything else. An unparsable date, or
                    // any exception from the validation, lands in the catch below and no dialog is
                    // shown.
                    Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(Convert.ToDateTime(txtFechaEmision.Text));

                    // The packages dialog opens only for a row that already has a product, meaning
                    // a ProductoId above zero.
                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {
                        if (string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                            _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;

                        frmConsultaBultos frm = new frmConsultaBultos(_Compra.Detalle[grdDetalle.CurrentRow.Index]);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            // The value returned by the packages dialog becomes the row's quantity
                            // through AsignarCantidad.
                            AsignarCantidad(Convert.ToDecimal(frm.ValReturn));
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F8))
                {

                    if (_Compra.Detalle[grdDetalle.CurrentRow.Index].ProductoId > 0)
                    {

                        if (string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad.ToString()))
                            _Compra.Detalle[grdDetalle.CurrentRow.Index].Cantidad = 1.00M;

                        // The conversion dialog starts from the row's unit of measure. On OK, both
                        // the converted quantity and the unit cost are applied, quantity first and
                        // then price.
                        frmEdicionConversionUnidades frm = new frmEdicionConversionUnidades(_Compra.Detalle[grdDetalle.CurrentRow.Index].UnidadMedidaId);
                        frm.ShowDialog();
                        if (frm.OkReturn)
                        {
                            AsignarCantidad(frm.Cantidad);
                            AsignarPrecioUnitario(frm.CostoUnitario);
                            grdDetalle.Refresh();
                        }
                    }
                }
                if (e.KeyData.Equals(Keys.F9))
                {
                    // Only the expiry date is copied back from this dialog, unlike F6, which
                    // copies five fields.
                    frmFechaCaducidadDetalleCompra frm = new frmFechaCaducidadDetalleCompra(_Compra.Detalle[grdDetalle.CurrentRow.Index]);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        _Compra.Detalle[grdDetalle.CurrentRow.Index].FechaCaducidad = ((DetalleCompraEdicion)frm.ValReturn).FechaCaducidad;
                        grdDetalle.Refresh();
                    }
                    grdDetalle.Select();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asigna los evenos del grid del los productos
        /// </summary>
        private void SettingKeyDownProductos(KeyEventArgs e)
        {
            try
            {
                // Switching on KeyData matches only the bare keys. Enter hides the product panel
                // and assigns the product at the current grid row, so _Productos must be in the
                // same order as grdProductos. Tab and Escape only hide the panel and return focus
                // to the detail grid, without assigning anything.
                switch (e.KeyData)
                {
                    case Keys.Return:
                        pnlproductos.Visible = false;
                        AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                        break;
                    case Keys.Tab: pnlproductos.Visible = false; grdDetalle.Focus(); break;
                    case Keys.Escape: pnlproductos.Visible = false; grdDetalle.Focus(); break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// configura el cursor del datagrid
        /// </summary>
        private void ConfigurarCursorDetalle(int Orden)
        {
            // Orden 1 jumps to the quantity cell and orden 3 to the name cell of the current row.
            // Orden 2 advances within the row from quantity to unit price to VAT; from any other
            // column it moves to the name cell of the next row, if there is one. For example, with
            // three rows and the cursor on the VAT cell of row index 2, the check 3 < 3 fails and
            // the cursor stays put.
            try
            {
                if (Orden == 1)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcCantidad"];
                }

                if (Orden == 2)
                {
                    // Column names are compared in lower case, so the match does not depend on how
                    // the column names are cased.
                    if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grccantidad"))
                    {
                        grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcPrecioUnitario"];
                    }
                    else
                    {
                        if (grdDetalle.Columns[grdDetalle.CurrentCell.ColumnIndex].Name.ToLower().Equals("grcpreciounitario"))
                        {
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcIVA"];
                        }
                        else if (grdDetalle.CurrentRow.Index + 1 < grdDetalle.Rows.Count)
                        {
                            grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index + 1].Cells["grcnombre"];
                        }
                    }
                }

                if (Orden == 3)
                {
                    grdDetalle.CurrentCell = grdDetalle.Rows[grdDetalle.CurrentRow.Index].Cells["grcnombre"];
                }
                



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Muestra el total de la orden de compra
        /// </summary>
        private void MostrarTotal()
        {
            try
            {
                // The totals are read between DesctivarCalculoTotal and ActivarCalculoTotal. Any
                // new total field should be read inside the same pair.
                _Compra.DesctivarCalculoTotal();
                // Only the three base amounts are rounded here, to two decimals with halves away
                // from zero. For example, 12.345 shows as 12.35 and -12.345 as -12.35. The other
                // figures are shown exactly as _Compra returns them.
                txtGravados.Text = Math.Round(_Compra.Gravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtNoGravados.Text = Math.Round(_Compra.NoGravados, 2, MidpointRounding.AwayFromZero).ToString();
                txtExcentos.Text = Math.Round(_Compra.Excentos, 2, MidpointRounding.AwayFromZero).ToString();
                txtDescuentoGravados.Text = _Compra.DescuentoGravados.ToString();
                txtDescuentoNoGravados.Text = _Compra.DescuentoNoGravados.ToString();
                txtDescuentoExcentos.Text = _Compra.DescuentoExcentos.ToString();
                txtDescuento.Text = _Compra.Descuento.ToString();
                txtSubtotal.Text = _Compra.Subtotal.ToString();
                txtMiscelaneos.Text = _Compra.Miscelaneos.ToString();
                txtImpuesto.Text = _Compra.IVA.ToString();
                txtTotal.Text = _Compra.Total.ToString();
                _Compra.ActivarCalculoTotal();

                //DISPLAY 
                Mensaje.EnviarDisplay(_Compra.Total.ToString());

            }
            catch (Exception ex)
            {
                // Unlike the other methods here, errors are rethrown as a new exception carrying
                // only the message, so the caller's catch shows it.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Guardar
        /// </summary>
        private void Guardar()
        {
            // Cancel is reset at the start and set to true only when the user declines the final
            // save prompt. The checks run in order; each failing one shows a message, focuses the
            // control concerned and returns before anything is saved.
            try
            {
                FormaPago forma_pago = new FormaPago();
                Cancel = false;

                // A future emission date is accepted only after the user confirms. The dialog
                // result is compared through its text, so answering No returns focus to the date
                // box.
                if (Convert.ToDateTime(txtFechaEmision.Text) > Ixmezo.Negocio.Sistema.DateTime.Get().Fecha())
                {
                    string dr = MessageBox.Show("La fecha de emisión es mayor a la fecha actual, desea continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (dr == "No")
                    {
                        txtFechaEmision.Focus();
                        return;
                    }
                }

                if ((_Compra.Modo == Modo.Modificar) && (_Compra.CompraId <= 0))
                {
                    MessageBox.Show("Seleccione un documento. ", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Bodega and purchase type are taken from their combos only when something is
                // selected, then checked for a positive id. So a value already held in _Compra
                // passes the check even with no selection. The payment form instead starts from a
                // new FormaPago and must come from the combo.
                if (cboBodegas.SelectedIndex >= 0)
                    _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                if (_Compra.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return;
                }

                // _FormasPago is indexed by the combo's SelectedIndex, so the list and the combo
                // items must share the same order.
                if (cboFormasPago.SelectedIndex >= 0)
                    forma_pago = _FormasPago[cboFormasPago.SelectedIndex];

                if (forma_pago.FormaPagoId <= 0)
                {
                    MessageBox.Show("Seleccione una forma de pago...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboFormasPago.Focus();
                    return;
                }

                if (cboTiposCompra.SelectedIndex >= 0)
                    _Compra.TipoCompraId = Convert.ToInt32(cboTiposCompra.SelectedValue.ToString());

                if (_Compra.TipoCompraId <= 0)
                {
                    MessageBox.Show("Seleccione un tipo de compra...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboTiposCompra.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtFechaEmision.Text))
                {
                    MessageBox.Show("Ingrese la fecha...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtFechaEmision.Focus();
                    return;
                }
                if (_Compra.TerceroId <= 0)
                {
                    MessageBox.Show("Ingrese un proveedor...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNombreProveedor.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese el concepto..", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtConcepto.Focus();
                    return;
                }
                //Si viene desde la factura, aqui validar el check del ck factura
                // The payment form is set before the withholding, whose balance reads it.
                _Compra.AsignarFormaPago(_FormasPago[cboFormasPago.SelectedIndex]);
                // A sales-note document saves withholding only when the add-withholding box is
                // ticked. For other documents, any Emitir_Retenciones value other than N (in any
                // case) forces withholding, while N defers to the box.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                }
                else
                {
                    if (!Ixmezo.Entorno.Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                        _Compra.AsignarGuardarRetencion(true);
                    else
                        _Compra.AsignarGuardarRetencion(chkAgregarRetencion.Checked);
                }
                    
                    
                    
                    
                // Emission point, date, number and the remaining header data are pushed into
                // _Compra before Procesar runs. txtNumero must hold an integer and the concept
                // combo must have a selected value, otherwise the conversion throws and the catch
                // reports it.
                _Compra.AsignarPuntoEmision(_PuntosEmision[cboPuntosEmision.SelectedIndex]);
                _Compra.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                _Compra.AsignarNumero(txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                _Compra.AsignarNumeracionManual(chkNumeracionManual.Checked);
                _Compra.AsignarConcepto(txtConcepto.Text);
                _Compra.AsignarNotas(txtNotas.Text);
                _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked);
                _Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));
                _Compra.AsignarTipoSujetaRetencion(cboTipoCompraSujetaRetencion.Text);
                _Compra.AsignarRetencionRentaMontoCero(chkRetencionRentaMontoCero.Checked);
                _Compra.AsignarCompraElectronica(chkElectronica.Checked);

                // Goods are always marked as received before Procesar runs.
                _Compra.AsignarRecibirProductos(true);
                _Compra.Procesar();

                // Certification checks run only when Gasto is N and MensajeCertificacionCompra.xml
                // exists in the working directory. The type, the code list and the message are
                // read under the company's identification, with the defaults given in each call.
                if (_Compra.Gasto.ToUpper().Equals("N"))
                {
                    //** Para las certificaciones
                    if (System.IO.File.Exists("MensajeCertificacionCompra.xml"))
                    {
                        Ixmezo.Configuracion.Xml xml = new Ixmezo.Configuracion.Xml("MensajeCertificacionCompra.xml");
                        string Tipo = xml.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "Tipo", "Advertencia");
                        string s_codCertificacion = xml.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "CodigoCertificacion", "001");
                        string Mensaje = xml.GetValue(Ixmezo.Entorno.Variables.Empresa.Identificacion, "Mensaje", "Certificación de proveedor");
                        // The code list is split on semicolons and each entry is trimmed before it
                        // is compared with the supplier's certification codes. The message keeps
                        // its prefixes across matches: with codes A;B and a supplier holding both,
                        // the first alert reads [nameA] message and the second [nameB] [nameA]
                        // message. An ERROR type stops the save at the first match, ADVERTENCIA
                        // warns and continues, and any other type shows nothing.
                        string[] arr = s_codCertificacion.Split(';');

                        List<Certificacion> certificacion = Ixmezo.Negocio.Sistema.CertificacionPorTerceroProveedor.Get().ConsultarPorTerceroProveedor(_Compra.TerceroProveedor.TerceroProveedorId);

                        for (int i = 0; i < arr.Length; i++)
                        {
                            foreach (Certificacion c in certificacion)
                            {
                                if (arr[i].Trim().Equals(c.Codigo))
                                {
                                    if (!string.IsNullOrEmpty(Mensaje))
                                    {
                                        Mensaje = "[" + c.Nombre + "] " + Mensaje;

                                        if (Tipo.ToUpper().Equals("ADVERTENCIA"))
                                        {
                                            // The fully qualified name is needed because the local
                                            // string Mensaje hides the Mensaje class inside this
                                            // block.
                                            Ixmezo.Mensajes.Mensaje.EnviarAdvertencia(Mensaje);
                                            MessageBox.Show(Mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }

                                        if (Tipo.ToUpper().Equals("ERROR"))
                                        {
                                            Ixmezo.Mensajes.Mensaje.EnviarError(Mensaje);
                                            MessageBox.Show(Mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                }
                            }
                        }//for
                    }
                }

                // The payment-methods dialog works on _Compra itself. Closing it without OK ends
                // Guardar without saving and without setting Cancel.
                frmEdicionMetodosPagoCompra frm = new frmEdicionMetodosPagoCompra(_Compra);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    // The zero-amount income withholding box is synced from the retention value
                    // after the dialog, compared case-insensitively with S.
                    if (_Compra.Retencion.RetencionRentaMontoCero.ToUpper().Equals("S"))
                        chkRetencionRentaMontoCero.Checked = true;
                    else
                        chkRetencionRentaMontoCero.Checked = false;

                    string dr = MessageBox.Show("¿Desea guardar este documento?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (dr == "No")
                    {
                        Cancel = true;
                        return;
                    }
                }
                else
                {
                    return;
                }

                // The global automatic-inventory flag follows the form's checkbox only for this
                // save. It is set back to true right after the save, and also in the catch below,
                // so a failed save does not leave it off.
                Ixmezo.Entorno.Variables.ProcesarInventarioAutomaticamente = chkProcesarInventario.Checked;
                _Compra.AsignarLote();
                // The id returned by the save replaces CompraId. Printing then uses it for the
                // purchase, the withholding, the disbursement and the cheque, in that order.
                _Compra.CompraId = Ixmezo.Negocio.Compras.Compras.Get().Guardar(_Compra.Modo, _Compra);
                Ixmezo.Entorno.Variables.ProcesarInventarioAutomaticamente = true;

                ImprimirCompra(_Compra.CompraId);
                ImprimirRetencion(_Compra.CompraId);
                ImprimirEgreso(_Compra.CompraId);
                ImprimirCheque(_Compra.CompraId);
                
                // After a successful save, the identification-check flag is switched back on and
                // the form is reset to a new purchase with ConfigurarCampos(0), which also clears
                // _Compra. The confirmed flag is cleared last.
                Ixmezo.Entorno.Variables.ValidarIdentificacion = true;
                ConfigurarCampos(0);
                _Compra.AsignarConfirmada(false);
            }
            catch (Exception ex)
            {
                Ixmezo.Entorno.Variables.ProcesarInventarioAutomaticamente = true;
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion



    }
}

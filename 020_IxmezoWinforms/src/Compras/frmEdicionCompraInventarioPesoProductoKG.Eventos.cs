/*
 * Event handlers for a form that edits a purchase priced by weight in kilograms. Grid and text
 * events mostly hand off to helpers such as SettingKeyDownDetalle, ValidarEntradaCelda,
 * BuscarTercero and MostrarTotal, and the purchase object _Compra holds the state they read and
 * change. Weigh tickets enter the purchase through mnuAgregarPesoBascula_Click, which passes the
 * ticket to _Compra, refreshes both binding sources and then fills price, reference and quantity
 * from the ticket. The IsDoubleClick and Editando flags, the bool Tag flags on combos and check
 * boxes, and the current row of grdDetalle link handlers that fire one after another. Many
 * handlers catch any exception and show its message, so a failed step stops that handler without
 * closing the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Sistema;

using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoKG : Edicion
    {
        /// <summary>
        /// Disposes the component container built in InitializeComponent, but only on an explicit
        /// dispose, before base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container first so that DisposicionCompraPeso.Aplicar can register the
        /// form's components in it, and Dispose later releases them; then sets the form name and
        /// the shared window and tab caption.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DisposicionCompraPeso.Aplicar(this, components);
            Name = "frmEdicionCompraInventarioPesoProductoKG";
            Text = TabText = "Compra por peso en KG";
        }

    #region Eventos
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key handling for the detail grid is delegated; any exception from it is turned
                // into a message box instead of escaping the key event.
                SettingKeyDownDetalle(e);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Validation of the typed cell value is delegated to ValidarEntradaCelda, which
                // receives the event arguments and so can cancel the edit.
                ValidarEntradaCelda(e);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // IsDoubleClick is set by the grid's Click and MouseClick handlers and cleared by
                // MouseUp, so an edit that starts while a click is still being handled is
                // cancelled once and the flag is reset to let the next edit through.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }

                // Editando stays true from here until CellEndEdit clears it, marking that a detail
                // cell is open for editing.
                Editando = true;

                // Editing the code or name column means another product is about to be chosen, so
                // the row's current detail values are cleared first; the column name is compared
                // in lower case, so "grcCodigo" and "GRCCODIGO" both match.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the flag raised in CellBeginEdit, whether or not the edit was accepted.
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SettingKeyDownProductos(e);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                Guardar();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the third-party lookup limited to suppliers; only a confirmed choice
                // (OkReturn true) loads the chosen value into the purchase through BuscarTercero
                // with mode 0.
                Ixmezo.Negocio.Winforms.frmConsultaTercero frm = new Ixmezo.Negocio.Winforms.frmConsultaTercero(0, null, Ixmezo.Clases.TipoTercero.Proveedor);
                frm.ShowDialog();
                if (frm.OkReturn == true)
                {
                    BuscarTercero(frm.ValReturn.ToString(), 0);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the date now in the text box and its result is written
                // back as a short date, so the field always ends up holding the calendar's
                // returned date.
                txtFechaEmision.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The panel is hidden before the product is applied; the grid's current row index
                // is used directly as an index into _Productos, so the grid rows must stay in the
                // same order as that list.
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The grid can hand out the same editing control for many cells, so the handler is
                // removed before it is added; this keeps exactly one ValidarDigitoCelda
                // subscription and stops each key from being checked several times.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key without modifiers matches KeyData here; the name text is
                // then searched with mode 3.
                if (e.KeyData.Equals(Keys.Return))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the product panel closes it and puts focus back on the detail grid, so
                // the lookup never stays open behind the grid.
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Keeps the grid's latest scroll position in RowsScrolling for use elsewhere in
                // the form.
                RowsScrolling = e.NewValue;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // The header colours change on Enter and Leave so that the column headers show
                // whether the detail grid holds the focus.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(122, 150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(192, 192, 192);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            // Raises the flag that CellBeginEdit checks; MouseUp and the cancelled edit both clear
            // it.
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same closing behaviour as leaving the panel itself: the product list hides and
                // focus returns to the detail grid.
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The product information is refreshed on every selection change, even when the
                // purchase has no detail rows yet.
                MostrarInformacionProducto();
                // The rest reads _Compra.Detalle at the grid's current row index, so it runs only
                // when the detail list has rows, and it relies on grid rows matching the order of
                // Detalle.
                if (_Compra.Detalle.Count > 0)
                {
                    // When GestionarSeries is null or empty the quantity column keeps its previous
                    // read-only state; a value of exactly "S" locks the quantity, and any other
                    // value unlocks it.
                    if (string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries) == false)
                    {
                        if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            grcCantidad.ReadOnly = true;
                        else
                            grcCantidad.ReadOnly = false;  
                    }

                    // Reloads the weigh entries for the newly selected detail row, so the weight
                    // grid follows the selection.
                    ConsultarDetallePeso();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling stops the grid's own data-error dialog; the exception message is shown in
            // the application's box instead.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // The new-supplier form is shown only when its Valid flag is true after
                // construction; a saved supplier is then loaded into the purchase by its returned
                // value with mode 0.
                frmEdicionTercero frm = new frmEdicionTercero(Modo.Nuevo, 0, Ixmezo.Clases.TipoTercero.Proveedor);
                if (frm.Valid == true)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        BuscarTercero(frm.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Return))
                {
                    // Pressing Return here searches with the text of txtIdentificacion and mode 2,
                    // not with this control's own text.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Looking up a purchase by series and number happens only in modification
                    // mode; a number that is not an integer makes Convert.ToInt32 throw, and the
                    // catch below shows that message.
                    if (_Compra.Modo.Equals(Modo.Modificacion))
                    {
                        BuscarCompra(_Compra.DocumentoId, txtSerie.Text, System.Convert.ToInt32(txtNumero.Text));
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                // Discount and tax percentages recompute the totals both on every text change and
                // again when the field is validated.
                MostrarTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return on the reference field moves the cursor into the detail grid through
                // SettingCursorDetalle with argument 3.
                if (e.KeyCode == Keys.Return)
                {
                    SettingCursorDetalle(3);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {

        }

        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on each text change: a value that is not a decimal, such as an empty field
                // while typing, throws before the purchase is changed, so the previous discount
                // stays and an error box appears; a valid value is stored and totals are
                // refreshed.
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentoNoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the taxable discount, applied to the non-taxable discount.
                _Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(txtDescuentoNoGravados.Text));
                MostrarTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentoExcentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern again for the exempt discount.
                _Compra.AsignarDescuentoExcentos(Convert.ToDecimal(txtDescuentoExcentos.Text));
                MostrarTotal();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tag must hold a bool; while it is false the selection change is ignored, and while
            // true the concept text is rebuilt, e.g. a payment form shown as "Contado" gives
            // "Compra Contado".
            if ((bool)cboFormasPago.Tag)
            {
                txtConcepto.Text = "Compra " + cboFormasPago.Text;
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // The number field can be turned on for manual numbering only while the purchase is
            // new; in other modes the box leaves txtNumero as it is.
            if (_Compra.Modo.Equals(Modo.Nuevo))
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when the Tag flag is true. The selected point is fetched by id and the
            // first result must exist, since its BodegaId sets the warehouse, then numbering and
            // electronic settings are loaded for the same point.
            if ((bool)cboPuntosEmision.Tag)
            {
                List<PuntoEmision> _PuntoEmision = PuntosEmision.Get().Consultar(System.Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));

                cboBodegas.SelectedValue = _PuntoEmision[0].BodegaId;

                ConsultarNumeracion(System.Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));

                ConfigurarElectronica(_PuntoEmision[0]);
            }
        }

        private void mnuAgregarPesoBascula_Click(object sender, EventArgs e)
        {
            var form = new frmBusquedaPesosBascula();
            form.ShowDialog();
            if (form.OkReturn)
            {
                // The chosen ticket comes back as an object and is cast to PesoBascula, so the
                // search form must return that type when OkReturn is true.
                var peso = (PesoBascula)form.ValReturn;
                // The ticket is passed to the selected detail row before the net weight and
                // hundredweight checks below. The purchase leaves a rejected ticket out, and
                // the early return skips the grid refresh and the price, reference and quantity
                // fill.
                _Compra.AgregarPesoBascula(grdDetalle.CurrentRow.Index, Convert.ToDateTime(txtFechaEmision.Text), peso, form.AsignarSujeto);

                if (peso.PesoNeto <= 0)
                {
                    MessageBox.Show("Peso incompleto. Peso Neto no existe...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }                    

                if (peso.Quintales <= 0)
                {
                    MessageBox.Show("Peso incompleto. Quintales no existen...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Both binding sources are reset after the ticket is added so that the detail grid
                // and the weight grid show the changed purchase, and the grid is selected again
                // before the fields below are filled.
                _BindingSource.ResetBindings(false);
                _BindingSourcePeso.ResetBindings(false);
                grdDetalle.Select();

                // The product on the ticket is looked up by id, and its first result supplies the
                // purchase surcharge, so the lookup must return at least one product.
                var producto = Ixmezo.Negocio.Sistema.Productos.Get().Consultar(peso.ProductoId);

                //VALOR UNITARIO
                // B) PrecioUnitario actual seleccionado
                // C) MontoRecargoCompra en FICHA DE PRODUCTOS
                // Ecuacion: PrecioUnitario(Restado) MontoRecargoCompra
                
                var precioUnitario = _Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario;
                // The unit price shown is the selected row's price less the product's surcharge,
                // e.g. 10.50 minus 0.50 gives 10.00, and the surcharge itself goes to txtRecargo.
                var pRecargoCompra = producto[0].MontoRecargoCompra;
                var ecuacionRestado = precioUnitario - pRecargoCompra;
                                
                txtPrecioUnitario.Text = ecuacionRestado.ToString();
                //CALCULAR EL RECARGO
                txtRecargo.Text = producto[0].MontoRecargoCompra.ToString();

                // When the search form asked to assign the ticket's party, the purchase's third
                // party is replaced by the ticket's TerceroId.
                if (form.AsignarSujeto)
                {
                    BuscarTercero(peso.TerceroId.ToString(), 0);
                }

                // The ticket number becomes the reference and its hundredweights become the
                // quantity, both as text, before the ticket is added to the weight grid.
                txtReferencia.Text = peso.Numero.ToString();
                txtCantidad.Text = peso.Quintales.ToString();
                txtTara.Focus();
                #region "Agregar Peso de Boleta a Grid"
                // The add-weight handler is called directly with null event arguments, so it must
                // not read its EventArgs.
                btnAgregarPeso_Click(this, null);
                #endregion
            }
        }

        private void mnuBuscarFinca_Click(object sender, EventArgs e)
        {
            BuscarFinca();
        }

        private void chkCompraSujetaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Tag must hold a bool; the handler acts only when it is true. A purchase already
                // confirmed gets a warning first, because the state change below marks it as
                // unconfirmed.
                if ((bool)chkCompraSujetaRetencion.Tag)
                {
                    if (_Compra.Confirmada == true)
                    {
                        MessageBox.Show("Cualquier cambio realizado en la ventana de pagos se eliminarán.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Checking the box enables the retention type and disables the income-tax
                    // retention concept, and unchecking does the reverse; both branches tick
                    // chkAgregarRetencion and pass the new state to the purchase with false as
                    // second argument.
                    if (chkCompraSujetaRetencion.Checked)
                    {
                        cboConceptoRetencionImpuestoRenta.Enabled = false;
                        cboTipoCompraSujetaRetencion.Enabled = true;
                        chkAgregarRetencion.Checked = true;

                        _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                    }
                    else
                    {
                        cboConceptoRetencionImpuestoRenta.Enabled = true;
                        cboTipoCompraSujetaRetencion.Enabled = false;
                        chkAgregarRetencion.Checked = true;

                        _Compra.AsignarCompraSujetaRetencion(chkCompraSujetaRetencion.Checked, false);
                    }

                    // Clearing the confirmed flag means payment details have to be confirmed again
                    // after any change of retention status.
                    _Compra.AsignarConfirmada(false);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnModificarTercero_Click(object sender, EventArgs e)
        {
            ModificarTercero();
        }

        private void mnuUnificarTercero_Click(object sender, EventArgs e)
        {
            // Runs only when a third party is loaded. Parties whose identification matches the
            // current one are fetched, and the first two results are passed to the merge form;
            // with fewer than two there is nothing to merge and a message is shown.
            if (_Compra.TerceroId > 0)
            {
                var terceros = Terceros.Get().ConsultarIdentificacionLike(_Compra.Tercero.Identificacion);
                if (terceros.Count > 1)
                {
                    (new Sistema.frmUnificarTercero(terceros[0].TerceroId, terceros[1].TerceroId)).ShowDialog();
                }
                else
                {
                    MessageBox.Show("Solo se puede unificar registros que tengan un contador igual o mayor a 2.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btnEditarRegimen_Click(object sender, EventArgs e)
        {
            try
            {
                // After the regime form saves (OkReturn), the third party is loaded again by id so
                // the purchase holds the updated regime.
                Formularios.Base frmBase = new frmEdicionRegimenTercero(_Compra.TerceroId);
                frmBase.ShowDialog();

                if (frmBase.OkReturn)
                {
                    BuscarTercero(_Compra.TerceroId.ToString(), 0);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkElectronica_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked here fires the retention check box handler when the value changes,
            // before the retention settings are applied to the purchase.
            chkCompraSujetaRetencion.Checked = true;

            ConfigurarCompraSujetaRetencion(_Compra);

            // For purchase invoice documents marked electronic, a supplier whose TipoProveedorId
            // is 97 and whose Productor is "N" in any case gets both retention boxes cleared
            // again; every other case keeps them checked.
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
            {
                if (chkElectronica.Checked)
                {
                    if (_Compra.TerceroProveedor.TipoProveedorId == 97)
                    {
                        if (_Compra.TerceroProveedor.Productor.ToUpper().Equals("N"))
                        {
                            chkCompraSujetaRetencion.Checked = false;
                            chkAgregarRetencion.Checked = false;
                        }
                    }
                }
            }
        }

        private void btnRegimen_Click(object sender, EventArgs e)
        {
            try
            {
                // The regime stored for the identification is compared with the purchase's
                // contributor class, ignoring case; only when they differ does the user get the
                // choice to edit it.
                var regimen = Terceros.Get().ConsultarRegimen(_Compra.Tercero.Identificacion);

                if (!regimen.ToUpper().Equals(_Compra.Tercero.ClaseContribuyente.ToUpper()))
                {
                    string result = MessageBox.Show("El tipo de régimen es diferente en el tercero. ¿Desea modificar este dato?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                    // MessageBox.Show returns a DialogResult whose text is "No" when the user
                    // refuses, and then nothing is changed.
                    if (result == "No")
                    {
                        return;
                    }

                    // A saved regime change reloads the third party by id, as in
                    // btnEditarRegimen_Click.
                    Formularios.Base frmBase = new frmEdicionRegimenTercero(_Compra.TerceroId);
                    frmBase.ShowDialog();

                    if (frmBase.OkReturn)
                    {
                        BuscarTercero(_Compra.TerceroId.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("RÉGIMEN OK", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboTipoCompraSujetaRetencion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type text is stored on the purchase before the controls change, and every choice
            // resets the non-retainable amount to 0.00.
            _Compra.TipoSujetaRetencion = cboTipoCompraSujetaRetencion.Text;

            // Only "TOTAL", in any case, locks the non-retainable amount and the income-tax
            // concept; "PARCIAL" and any other text unlock both.
            if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("TOTAL"))
            {
                txtMontoNoRetenible.Enabled = false;
                txtMontoNoRetenible.Text = "0.00";
                cboConceptoRetencionImpuestoRenta.Enabled = false;
            }
            else
            {
                if (cboTipoCompraSujetaRetencion.Text.ToUpper().Equals("PARCIAL"))
                {
                    txtMontoNoRetenible.Enabled = true;
                    txtMontoNoRetenible.Text = "0.00";
                    cboConceptoRetencionImpuestoRenta.Enabled = true;
                }
                else
                {
                    txtMontoNoRetenible.Enabled = true;
                    txtMontoNoRetenible.Text = "0.00";
                    cboConceptoRetencionImpuestoRenta.Enabled = true;
                }
            }
        }

        private void txtPesoKG_NumericValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Kilograms become hundredweights as kg × factor ÷ 100 rounded to two places,
                // halves away from zero; e.g. 150 kg with a factor of 2 gives 3.00, and a result
                // of 1.005 becomes 1.01. Text that is not a number shows an error box and leaves
                // the quantity unchanged.
                decimal pesoKG = Convert.ToDecimal(txtPesoKG.Text);
                decimal factorConversion = Variables.Parametros.Factor_Conversion_Kilos_Quintales;
                decimal quintales = Math.Round(pesoKG * factorConversion / 100, 2, MidpointRounding.AwayFromZero);

                txtCantidad.Text = quintales.ToString();
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}

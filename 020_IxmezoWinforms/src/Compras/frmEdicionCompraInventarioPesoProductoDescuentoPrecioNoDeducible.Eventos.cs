/*
 * Event handlers for a purchase editing form: a detail grid, a pop-up product list, supplier
 * lookup, discount and tax totals, scale weights and withholding options. Most handlers pass the
 * event on to methods in the form's other partial parts and show any exception in an error box, so
 * a failed step never closes the form. They share state with those parts: the purchase in
 * `_Compra`, the `IsDoubleClick` and `Editando` flags, `_Productos` and the two binding sources.
 * Several combo and check-box handlers act only when the control's `Tag` converts to true, so
 * setting that Tag decides whether a change runs the purchase logic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Sistema;
using DataGridViewEdicion = Ixmezo.Winforms.Controles.DataGridViewEdicion;
using DataGridViewTextBoxColumn = Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using static Ixmezo.Entorno.Variables;
using Panel = Ixmezo.Winforms.Controles.Panel;
using Base = Ixmezo.Winforms.Formularios.Base;
using Tercero = Ixmezo.Entidades.Tercero;
using Terceros = Ixmezo.Negocio.Sistema.Terceros;
using PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible : Ixmezo.Winforms.Formularios.Edicion
    {

        #region Constructores

        #endregion ------ Constructores

        #region Propiedades



        #endregion ---- Propiedades

        #region Metodos

        /// <summary>
        /// Passes every key pressed in the detail grid to `SettingKeyDownDetalle`; any exception it
        /// throws is shown instead of being raised.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                SettingKeyDownDetalle(e);

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                // Checks the value typed into a detail cell before the grid accepts it.
                ValidarEntradaCelda(e);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void grdDetalle_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // `IsDoubleClick` is set by `Click` and `MouseClick` and cleared by `MouseUp`. An
                // edit that starts while it is still set is cancelled once, and the flag is reset
                // so the next edit goes ahead.
                if (IsDoubleClick.Equals(true))
                {
                    IsDoubleClick = false;
                    e.Cancel = true;
                    return;
                }
                // Stays true until `CellEndEdit` clears it, so other parts can tell that a cell is
                // being edited.
                Editando = true;
                // Column names are lowercased before the match, so `grcCodigo` and `GRCNOMBRE`
                // both count. Starting to edit the code or the name clears the detail through
                // `LimpiarDetalle`.
                if (grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grccodigo") || grdDetalle.Columns[e.ColumnIndex].Name.ToString().ToLower().Equals("grcnombre"))
                {
                    LimpiarDetalle();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void grdDetalle_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Editando = false;
        }

        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Passes keys pressed in the pop-up product grid to `SettingKeyDownProductos`.
                SettingKeyDownProductos(e);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void mnuGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception raised by `Guardar` is shown in an error box, and the form stays
                // open.
                Guardar();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnBuscaProveedor_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the third-party search limited to suppliers. Its result is read only when
                // the dialog reports `OkReturn`.
                frmConsultaTercero consulta = new frmConsultaTercero(0,null,TipoTercero.Proveedor);
                consulta.ShowDialog();
                if (consulta.OkReturn == true)
                {
                    // The returned value is passed as text with mode 0, the same mode used below
                    // whenever a third-party id is passed.
                    BuscarTercero(consulta.ValReturn.ToString(),0);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnCalendario_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens on the date now in the box and returns a `DateTime`. It is
                // written back in the current culture's short date format.
                txtFechaEmision.Text = Calendario.Get().Show(txtFechaEmision.Text).ToShortDateString();
            }
            catch (Exception x)
            {

                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Hides the product panel first, then assigns the product clicked. This assumes
                // `_Productos` is in the same order as the rows of `grdProductos`.
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void grdDetalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // DataGridView reuses its editing controls. Removing the handler before adding it
                // keeps one subscription however many times a cell is edited, so each key press is
                // checked only once.
                e.Control.KeyPress -= new KeyPressEventHandler(ValidarDigitoCelda);
                e.Control.KeyPress += new KeyPressEventHandler(ValidarDigitoCelda);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNombreProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the exact Enter key, with no modifier, starts a search by the typed name
                // with mode 3.
                if (e.KeyData.Equals(Keys.Enter))
                {
                    BuscarTercero(txtNombreProveedor.Text, 3);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pnlProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Closing the panel returns focus to the detail grid, so the user can keep typing
                // in it.
                pnlproductos.Visible = false;
                grdDetalle.Focus();


            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void grdDetalle_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Stores the scroll position the grid reports in `RowsScrolling` for use by the
                // other parts.
                RowsScrolling = e.NewValue;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            try
            {
                // A strong blue header with white text shows that the detail grid has focus.
                // `grdDetalle_Leave` restores the paler header.
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0, 84, 227);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Leave(object sender, EventArgs e)
        {
            try
            {
                grdDetalle.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(122,150, 223);
                grdDetalle.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(192, 192, 192);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            // Sets the flag that makes `grdDetalle_CellBeginEdit` cancel the next edit.
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the flag when the mouse button is released.
            IsDoubleClick = false;
        }

        private void grdProductos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Does the same as `pnlProductos_Leave`, so the panel closes whether focus leaves
                // the panel or the grid inside it.
                pnlproductos.Visible = false;
                grdDetalle.Focus();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Product information is refreshed on every selection change, even when the
                // purchase has no detail lines.
                MostrarInformacionProducto();
                if (_Compra.Detalle.Count > 0)
                {
                    // The grid row index is used as an index into `_Compra.Detalle`, so grid rows
                    // and detail items must stay in the same order. A null or empty
                    // `GestionarSeries` leaves the quantity column's `ReadOnly` setting as it was.
                    if (!string.IsNullOrEmpty(_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries))
                    {
                        // Items marked "S" get their quantity from series, so the quantity column
                        // is made read-only. Any other non-empty value makes it editable again.
                        if (_Compra.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                        {
                            grcCantidad.ReadOnly = true;
                        }
                        else
                        {
                            grcCantidad.ReadOnly = false;

                        }
                    }

                    // Loads the weight records of the selected line after the quantity column has
                    // been set up.
                    ConsultarDetallePeso();
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_Click(object sender, EventArgs e)
        {
            // `Click` also sets the flag, as `MouseClick` does.
            IsDoubleClick = true;
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancels the event and shows the exception's message in the application's own error
            // box, in place of the grid's default error dialog.
            e.Cancel = true;
            System.Windows.Forms.MessageBox.Show(e.Exception.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens the third-party form in new mode for a supplier. It is shown only when the
                // form reports itself `Valid` after construction.
                frmEdicionTercero edicion = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Nuevo, 0, TipoTercero.Proveedor);
                if (edicion.Valid == true)
                {
                    edicion.ShowDialog();
                    if (edicion.OkReturn == true)
                    {
                        // The new supplier's id is searched with mode 0, so the form loads it
                        // straight away.
                        BuscarTercero(edicion.ValReturn.ToString(), 0);
                    }
                }

            }
            catch (Exception x)
            {

                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Searches with mode 2 using the text of `txtIdentificacion`, not this box's
                    // own text.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    // Pressing Enter reloads a purchase only in edit mode. In new mode the key has
                    // no effect here.
                    if (_Compra.Modo == Ixmezo.Negocio.Sistema.Modo.Editar)
                    {
                        // A number box with non-numeric text makes `Convert.ToInt32` throw. The
                        // message is shown and no search runs.
                        BuscarCompra(_Compra.DocumentoId, txtSerie.Text, Convert.ToInt32(txtNumero.Text));
                    }

                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void txtConcepto_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPorcentajeDescuento_Validated(object sender, EventArgs e)
        {
            try
            {
                // Recalculates totals when the discount percentage box is validated. The matching
                // `TextChanged` handler already does this on each keystroke.
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_Validated(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Refreshes totals on every keystroke, so they follow partial input too.
                MostrarTotal();
            }

            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeImpuesto_TextChanged(object sender, EventArgs e)
        {
            try
            {
                MostrarTotal();

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
        }


        private void txtReferencia_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in the reference box moves the cursor into the detail grid through
                    // `SettingCursorDetalle(3)`.
                    SettingCursorDetalle(3);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionCompra_Load(object sender, EventArgs e)
        {

        }

        private void txtDescuentoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty or non-numeric text makes `Convert.ToDecimal` throw before
                // `AsignarDescuentoGravados` runs. `_Compra` keeps its previous discount and an
                // error box appears, which can happen while the box is briefly empty.
                _Compra.AsignarDescuentoGravados(Convert.ToDecimal(txtDescuentoGravados.Text));
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentoNoGravados_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Works like the taxed discount: the amount reaches `_Compra` only when the text
                // converts to a decimal.
                _Compra.AsignarDescuentoNoGravados(Convert.ToDecimal(txtDescuentoNoGravados.Text));
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentoExcentos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Works like the two other discount boxes, for exempt amounts.
                _Compra.AsignarDescuentoExcentos(Convert.ToDecimal(txtDescuentoExcentos.Text));
                MostrarTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboFormasPago_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing unless the combo's `Tag` converts to true. Otherwise the concept
            // becomes "Compra " plus the shown payment form, for example "Compra Credito" when
            // "Credito" is selected.
            if (Convert.ToBoolean(cboFormasPago.Tag) == true)
            {
                txtConcepto.Text = "Compra " + cboFormasPago.Text;

            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual numbering affects the number box only for new purchases. Saved purchases keep
            // the box as it is.
            if (_Compra.Modo == Ixmezo.Negocio.Sistema.Modo.Nuevo)
            {
                txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void cboPuntosEmision_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The `Tag` guard makes the handler act only after the combo has been marked ready.
            // The query must return at least one emission point, and its first result sets the
            // warehouse, the numbering and the electronic settings.
            if (Convert.ToBoolean(cboPuntosEmision.Tag) == true)
            {
                List<PuntoEmision> puntos = PuntosEmision.Get().Consultar(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                cboBodegas.SelectedValue = puntos[0].BodegaId;
                ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                ConfigurarElectronica(puntos[0]);
            }
        }

        private void mnuAgregarPesoBascula_Click(object sender,EventArgs e)
        {
            // Opens the scale weight search. Nothing changes unless the dialog reports `OkReturn`.
            frmBusquedaPesosBascula search = new frmBusquedaPesosBascula();
            search.ShowDialog();

            if (search.OkReturn == true)
            {
                
                PesoBascula entradabascula = (PesoBascula) search.ValReturn;

                // Adds the weight to the selected detail line, using the emission date parsed from
                // `txtFechaEmision` and the dialog's `AsignarSujeto` choice. This runs before the
                // checks below, so a failed check only skips the refresh and field filling that
                // follow.
                _Compra.AgregarPesoBascula(grdDetalle.CurrentRow.Index,Convert.ToDateTime(txtFechaEmision.Text),
                    entradabascula,search.AsignarSujeto
                    );


                // A zero or negative net weight stops the process here, after an error box.
                if (entradabascula.PesoNeto <= 0)
                {
                    MessageBox.Show("Peso incompleto. Peso Neto no existe...", TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                // Also stops when the weight has no positive quintales value.
                if (entradabascula.Quintales <= 0)
                {
                    MessageBox.Show("Peso incompleto. Quintales no existen...", TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                // `ResetBindings(false)` refreshes the detail and weight grids from their lists
                // without changing the schema.
                _BindingSource.ResetBindings(false);
                _BindingSourcePeso.ResetBindings(false);


                grdDetalle.Select();

                var productostemp =
                    Ixmezo.Negocio.Sistema.Productos.Get().Consultar(entradabascula.ProductoId);

                // The unit price box shows the line price minus the product's purchase surcharge.
                // For example, a price of 50.00 with a surcharge of 2.50 shows 47.50, and
                // `txtRecargo` shows 2.50. The code uses the first product returned for the
                // weight's `ProductoId`.
                txtPrecioUnitario.Text = (_Compra.Detalle[grdDetalle.CurrentRow.Index].PrecioUnitario -
                                          productostemp[0].MontoRecargoCompra).ToString();

                txtRecargo.Text = productostemp[0].MontoRecargoCompra.ToString();

                // When the dialog asked to assign the subject, the weight's third party is loaded
                // as the supplier by id with mode 0.
                if (search.AsignarSujeto == true)
                {
                    BuscarTercero(entradabascula.TerceroId.ToString(),0);
                }

                // Fills reference and quantity from the weight's number and quintales, then
                // focuses the tare box.
                txtReferencia.Text = entradabascula.Numero.ToString();
                txtCantidad.Text = entradabascula.Quintales.ToString();
                txtTara.Focus();

                // Calls the add-weight handler directly with a null `EventArgs`, so that handler
                // must not read its event arguments.
                btnAgregarPeso_Click(this,null);
            }
        }

        private void mnuBuscarFinca_Click(object sender,EventArgs e)
        {
            BuscarFinca();
        }

        private void chkCompraSujetaRetencion_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the check box's `Tag` is true, so setting `Checked` while the Tag
                // is false does not change the purchase.
                if (Convert.ToBoolean(chkCompraSujetaRetencion.Tag) == true)
                {
                    // For a confirmed purchase, the user is told that changes made in the payments
                    // window will be discarded. The purchase is then marked unconfirmed at the end
                    // of this block.
                    if (_Compra.Confirmada == true)
                    {
                        MessageBox.Show("Cualquier cambio realizado en la ventana de pagos se eliminarán.", TituloAplicacion,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                    // A purchase subject to withholding enables the type combo and disables the
                    // income tax concept combo. Unchecking reverses both. In either case
                    // `chkAgregarRetencion` is checked and the new state is passed to `_Compra`
                    // with false as its second argument.
                    if (chkCompraSujetaRetencion.Checked == true)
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
                    _Compra.AsignarConfirmada(false);                    
                }
            }
            catch (Exception x)
            {
                System.Windows.Forms.MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnModificarTercero_Click(object sender,EventArgs e)
        {
            ModificarTercero();
        }

        private void mnuUnificarTercero_Click(object sender,EventArgs e)
        {
            // Runs only when a supplier is loaded. Third parties whose identification matches in a
            // LIKE search are counted.
            if (_Compra.TerceroId > 0)
            {
                List<Tercero> terceros = Terceros.Get().ConsultarIdentificacionLike(_Compra.Tercero.Identificacion);
                // With two or more matches, only the first two are passed to the merge form. For
                // example, three matches leave the third for another run.
                if (terceros.Count > 1)
                {
                    frmUnificarTercero unificar = new frmUnificarTercero(terceros[0].TerceroId, terceros[1].TerceroId);
                    unificar.ShowDialog();
                    return;
                    
                }
                

                // Reached when fewer than two matches exist.
                MessageBox.Show("Solo se puede unificar registros que tengan un contador igual o mayor a 2.",TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Error);
                
            }

        }

        private void btnEditarRegimen_Click(object sender,EventArgs e)
        {

            try
            {
                // After the regime editor closes with `OkReturn`, the same supplier is searched
                // again by id so the form shows the updated regime.
                Base edicion = new frmEdicionRegimenTercero(_Compra.TerceroId);
                edicion.ShowDialog();

                if (edicion.OkReturn == true)
                {
                    BuscarTercero(_Compra.TerceroId.ToString(),0);
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        private void chkElectronica_CheckedChanged(object sender,EventArgs e)
        {
            // Always checks withholding first, which raises
            // `chkCompraSujetaRetencion_CheckedChanged` when the value changes, then applies the
            // purchase's withholding configuration.
            chkCompraSujetaRetencion.Checked = true;
            ConfigurarCompraSujetaRetencion(_Compra);

            // For a purchase invoice marked electronic, a supplier of type 97 whose `Productor`
            // value is "N" (in any case) has both withholding boxes cleared again.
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

        private void btnRegimen_Click(object sender,EventArgs e)
        {
            try
            {
                // Compares, ignoring case, the regime returned for the supplier's identification
                // with the `ClaseContribuyente` held in `_Compra.Tercero`.
                if (Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarRegimen(_Compra.Tercero.Identificacion).ToUpper()
                    .Equals(_Compra.Tercero.ClaseContribuyente.ToUpper()) == false)
                {

                    // When they differ and the user answers No, nothing changes. Yes opens the
                    // regime editor, and the supplier is reloaded if the editor reports
                    // `OkReturn`.
                    if (MessageBox.Show("El tipo de régimen es diferente en el tercero. ¿Desea modificar este dato?",
                        TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }

                    Base edicion = new frmEdicionRegimenTercero(_Compra.TerceroId);
                    edicion.ShowDialog();

                    if (edicion.OkReturn == true)
                    {
                        BuscarTercero(_Compra.TerceroId.ToString(), 0);
                    }
                }
                else
                {
                    // Reports that both regime values match.
                    MessageBox.Show("RÉGIMEN OK",TituloAplicacion,MessageBoxButtons.OK,MessageBoxIcon.Information);
                }

            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message, TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboTipoCompraSujetaRetencion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text of the selected type is stored on the purchase before the controls are set
            // up.
            _Compra.TipoSujetaRetencion = cboTipoCompraSujetaRetencion.Text;

            // The text is compared in uppercase, so "Total" and "TOTAL" behave the same. Each
            // branch resets the non-retainable amount to "0.00".
            switch (cboTipoCompraSujetaRetencion.Text.ToUpper())
            {
                case "TOTAL":
                    

                    // A total withholding has no non-retainable part, so that amount and the
                    // income tax concept are locked.
                    txtMontoNoRetenible.Enabled = false;
                    txtMontoNoRetenible.Text = "0.00";
                    cboConceptoRetencionImpuestoRenta.Enabled = false;

                    break;
                case "PARCIAL":

                    // A partial withholding lets the user enter the non-retainable amount and
                    // choose the concept.
                    txtMontoNoRetenible.Enabled = true;
                    txtMontoNoRetenible.Text = "0.00";
                    cboConceptoRetencionImpuestoRenta.Enabled = true;

                    break;
                default:

                    // Any other type text is handled like "PARCIAL".
                    txtMontoNoRetenible.Enabled = true;
                    txtMontoNoRetenible.Text = "0.00";
                    cboConceptoRetencionImpuestoRenta.Enabled = true;

                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, then lets
            // the base form release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion ------- Metodos

    }
}

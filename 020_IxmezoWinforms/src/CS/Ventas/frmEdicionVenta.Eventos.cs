/*
 * Handles the sale editing form's user events and feeds them into the shared _Venta object and the
 * grids. Enter in the seller or customer boxes calls BuscarVendedor or BuscarTercero with a search
 * mode (1 for code, 2 for the name or identification box, 0 for a value returned by a search or
 * edit dialog). Changes to the price list, issue point or issue date update _Venta and reload the
 * detail through ConsultarDetalle. Each change to the discount, ICE or miscellaneous boxes passes
 * a decimal to _Venta and then redraws the totals with MostrarTotal. Most handlers catch any
 * exception and show its message in a message box titled with Variables.TituloAplicacion, so an
 * error does not leave the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.CS.Negocio.Sistema;
using Ixmezo.CS.Negocio.Inventarios;
using Ixmezo.CS.Negocio.Ventas;
using Ixmezo.CS.Anexos.Utilitarios;
using Ixmezo.Clases;
using Ixmezo.Negocio.Sistema;

namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionVenta : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Gives the detail grid's column headers a strong blue background and white text while the
        /// grid has focus, so the user can see where input goes.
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

        /// <summary>
        /// Returns the headers to a paler blue with grey text when focus leaves, undoing the change
        /// made in grdDetalle_Enter.
        /// </summary>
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

        /// <summary>
        /// Sets IsDoubleClick on a mouse click, and grdDetalle_MouseUp clears it, so the flag is
        /// true only between these two events.
        /// </summary>
        private void grdDetalle_MouseClick(object sender, MouseEventArgs e)
        {
            IsDoubleClick = true;
        }

        private void grdDetalle_MouseUp(object sender, MouseEventArgs e)
        {
            IsDoubleClick = false;
        }

        /// <summary>
        /// Hides the product panel and sends focus back to the detail grid when the product list
        /// loses focus, so the panel closes even if no product was chosen.
        /// </summary>
        private void grdProductos_Leave(object sender, EventArgs e)
        {
            pnlproductos.Visible = false;
            grdDetalle.Focus();
        }

        private void txtNombreVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                // Mode 2 searches by the typed name, while the code box below uses mode 1.
                this.BuscarVendedor(txtNombreVendedor.Text, 2, true);
            }
        }

        private void txtCodigoVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.Equals(Keys.Enter))
            {
                this.BuscarVendedor(txtCodigoVendedor.Text, 1, true);
            }
        }

        private void cmbDocumento_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The form caption follows the document type chosen in CboDocumento.
            this.Text = CboDocumento.Text;
        }

        private void btnBuscarVendedor_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a modal employee search; only a confirmed choice (OkReturn) is passed to
                // BuscarVendedor, using mode 0 with the returned value.
                Ixmezo.Negocio.Winforms.frmConsultaTercero frm = new Negocio.Winforms.frmConsultaTercero(0, null, TipoTercero.Empleado);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    BuscarVendedor(frm.ValReturn.ToString(), 0, true);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the selected product's information before the quantity column lock is
                // checked.
                MostrarInformacionProducto();

                // An empty detail skips the check. The current grid row index is used directly as
                // an index into _Venta.Detalle, so grid rows must stay in the same order as that
                // list.
                if (_Venta.Detalle.Count > 0)
                {
                    // "S" makes the quantity read-only and any other non-empty value makes it
                    // editable; a null or empty GestionarSeries leaves the column as the previous
                    // row set it.
                    if (string.IsNullOrEmpty(_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries) == false)
                    {
                        if (_Venta.Detalle[grdDetalle.CurrentRow.Index].GestionarSeries.Equals("S"))
                            grcCantidad.ReadOnly = true;
                        else
                            grcCantidad.ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancels the grid operation that failed, then shows the exception's message.
            e.Cancel = true;
            MessageBox.Show(e.Exception.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuAgregarTercero_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds a customer form in insert mode and shows it only if Valid is true. After
                // a confirmed save, the new customer is loaded with mode 0 and the returned value.
                Ixmezo.Winforms.Sistema.frmEdicionTercero frm = new Sistema.frmEdicionTercero(Modo.Insertar, 0, TipoTercero.Cliente);
                if (frm.Valid)
                {
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        BuscarTercero(frm.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtNumeroGuiaRemision_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter works like Tab and moves focus to the next control.
                    SendKeys.Send("{tab}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtRegistroTributario_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // The search uses the text of txtIdentificacion, not the box that raised the
                    // event, with mode 2.
                    BuscarTercero(txtIdentificacion.Text, 2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbListasVenta_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // A SelectedIndex of -1 means no list is selected, and nothing changes. Otherwise
                // the list id is stored, the price column header shows the list name, and the
                // detail is reloaded under that list.
                if (!(cboListasVenta.SelectedIndex < 0))
                {
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue);
                    grcPrecio.HeaderText = cboListasVenta.Text;
                    ConsultarDetalle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // Tag must hold a bool and acts as a gate, so changes made while it is false are
                // ignored; a Tag that is not a bool throws and the error is shown.
                if ((bool)cboPuntosEmision.Tag)
                {

                    // Loads the numbering for the selected issue point. BodegaId is then read from
                    // _PuntosEmision at the same index, so that list must follow the combo's item
                    // order.
                    ConsultarNumeracion(Convert.ToInt32(cboPuntosEmision.SelectedValue.ToString()));
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Hides the panel first, then gives AsignarProducto the _Productos entry at the
                // clicked row's index, then returns focus to the detail grid.
                pnlproductos.Visible = false;
                AsignarProducto(_Productos[grdProductos.CurrentRow.Index]);
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on every keystroke. Text that is not a number, including an empty box (for
                // example, after deleting "10"), makes Convert.ToDecimal throw and shows an error
                // message, and the discount and totals stay as they were.
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Follows the discount pattern: the value goes into _Venta, the totals are
                // redrawn, and empty or non-numeric text shows an error.
                _Venta.AsignarMiscelaneos(Convert.ToDecimal(txtMiscelaneos.Text));
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Enter in the price list combo moves focus to step 2 of SettingFocus.
                    SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtCodigoTercero_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData.Equals(Keys.Enter))
                {
                    // Mode 1 searches the customer by the typed code.
                    BuscarTercero(txtCodigoTercero.Text, 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Follows the same pattern for ICE: the value is set on _Venta, then the totals
                // are shown again.
                _Venta.AsignarICE(Convert.ToDecimal(txtICE.Text));
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEdicionVenta_Load(object sender, EventArgs e)
        {

        }

        private void frmEdicionVenta_Activated(object sender, EventArgs e)
        {
            // Focus returns to step 1 each time the form is activated, including when it regains
            // focus after a modal dialog closes.
            this.SettingFocus(1);
        }

        private void btnDatosAdicionales_Click(object sender, EventArgs e)
        {
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // The number box is turned on or off only in insert mode; in other modes it keeps its
            // current state whatever the checkbox shows.
            if (_Venta.Modo == Modo.Insertar)
            {
                this.txtNumero.Enabled = chkNumeracionManual.Checked;
            }
        }

        private void txtFechaEmision_Validated(object sender, EventArgs e)
        {
            // A date that Convert.ToDateTime cannot parse is reported in a message box. The detail
            // is queried again after the date is set, so anything that depends on the issue date
            // is refreshed before the total is shown.
            try
            {
                this._Venta.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
                this.ConsultarDetalle();
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtDescuentos_TextChanged(object sender, EventArgs e)
        {
            // The discount is read from txtPorcentajeDescuento, not from the sender. Text that does
            // not convert shows an error message.
            try
            {
                this.AsignarPorcentajeDescuento(Convert.ToDecimal(txtPorcentajeDescuento.Text));
                this.MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When disposing is true, releases the designer's component container if one exists, then
        /// lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

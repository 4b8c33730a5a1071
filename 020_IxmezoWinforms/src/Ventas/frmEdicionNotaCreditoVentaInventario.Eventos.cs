/*
 * Event handlers for the credit-note edit form keep the `_NotaCreditoVenta` object and the
 * on-screen controls in step. Typing in the discount-percentage, miscellaneous and ICE boxes
 * passes each parsed amount to the credit note and then redraws the total through `MostrarTotal`.
 * Checkbox handlers enable or disable related inputs, and pressing Enter in the sale-number box
 * looks up a sale by series and number. Most handlers catch any exception and show its message in
 * a dialog.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionNotaCreditoVentaInventario : Edicion
    {
        #region Eventos
        private void cboPuntosEmision_SelectionChange(object sender, EventArgs e)
        {
            try
            {
                // The combo's `Tag` works as a boolean switch; the numbering and bodega are only
                // reloaded while it is true, so code can change the selection without triggering
                // them.
                if ((bool)cboPuntosEmision.Tag)
                {
                    this.ConsultarNumeracion(Convert.ToInt32(this.cboPuntosEmision.SelectedValue.ToString()));
                    // This assumes the combo's item order matches `_PuntosEmision`, so the
                    // selected index picks the matching entry's `BodegaId`.
                    this._NotaCreditoVenta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void grdProductos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the product grid only moves keyboard focus to the detail grid.
                grdDetalle.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtPorcentajeDescuento_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs on every keystroke, and `Convert.ToDecimal` parses with the current
                // culture. An empty box or a lone "-" throws a `FormatException`, which shows up
                // as a dialog instead of a new total.
                AsignarPorcentajeDescuento(Convert.ToDecimal(this.txtPorcentajeDescuento.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtMiscelaneos_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This follows the same parse, assign and redraw pattern as the discount box, and
                // the same parse errors apply.
                this._NotaCreditoVenta.AsignarMiscelaneos(Convert.ToDecimal(this.txtMiscelaneos.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmbListasVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // `KeyData` carries modifier keys, so Shift+Enter or Ctrl+Enter does not match
                // here.
                if (e.KeyData.Equals(Keys.Enter))
                {
                    this.SettingFocus(2);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtICE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this._NotaCreditoVenta.AsignarICE(Convert.ToDecimal(this.txtICE.Text));
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtNumeroVenta_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-integer text, and the catch shows the message.
                if (e.KeyData == Keys.Enter) this.BuscarVenta(this.txtSerieVenta.Text, Convert.ToInt32(this.txtNumeroVenta.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkNumeracionManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual numbering only unlocks `txtNumero` while inserting; in any other mode the
            // box's enabled state is left as it is.
            if (this._NotaCreditoVenta.Modo == Modo.Insertar)
                this.txtNumero.Enabled = chkNumeracionManual.Checked;
        }

        private void frmEdicionNotaCreditoVentaInventario_Load(object sender, EventArgs e)
        {
        }

        private void chkCambiarDocumentoVenta_CheckedChanged(object sender, System.EventArgs e)
        {
            // The series and number boxes are enabled and disabled together, because the sale
            // lookup reads both.
            this.txtSerieVenta.Enabled = this.chkCambiarDocumentoVenta.Checked;
            this.txtNumeroVenta.Enabled = this.chkCambiarDocumentoVenta.Checked;
        }

        private void chkPagarDebito_Click(object sender, EventArgs e)
        {
        }

        private void chkPagarDebito_CheckedChanged(object sender, EventArgs e)
        {
            // Either branch leaves the receivables checkbox checked. Only its `Enabled` flag
            // depends on this box, so while paying by debit the user cannot uncheck it.
            if (this.chkPagarDebito.Checked)
            {
                this.chkAgregarDocumentoCuentasPorCobrar.Checked = true;
                this.chkAgregarDocumentoCuentasPorCobrar.Enabled = false;
            }
            else
            {
                this.chkAgregarDocumentoCuentasPorCobrar.Checked = true;
                this.chkAgregarDocumentoCuentasPorCobrar.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// This is the standard designer disposal: it releases the `components` container when it
        /// exists, then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
